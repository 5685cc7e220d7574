namespace Rennoria.Entities
{
    using System;
    using NBear.Common;
    using Rennoria.Common;
    using Rennoria.Interfaces;

    /// <summary>
    /// Generated code, PLEASE LET IT AUTO OVERRIDE BY MyGeneration when it processes.
    /// This class handles the basic functionality of the Suggestion Object.
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?><EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Suggestion"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Suggestion"" batchSize=""10""><Properties><Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" /><Property name=""Module"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Module"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Title"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""Content"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""UserID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" /><Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GETDATE()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" /></Properties></EntityConfiguration>")]
    public class Suggestion : BaseEntity, IEntity, ISuggestion
    {

		#region Constructors

        /// <summary>
        ///  Recommended constructor for serialization support.
        /// </summary>
        public Suggestion()
        {
        }
		#endregion
        
        #region IEntity Members

        /// <summary>
        /// Gets or sets value of ID.
        /// </summary>
        /// <value>The ID.</value>
        public Guid ID
        {
            // The embedded configuration marks ID as the primary key and not null.
            get  { return _ID; }
            set { _ID = value; }
        }

	    // An unassigned field stays Guid.Empty, which would still be written as a key value rather
	    // than rejected as missing.
	    protected Guid _ID;
        /// <summary>
        /// Gets or sets value of Module.
        /// </summary>
        /// <value>The Module.</value>
        public string Module
        {
            // Module maps to an nvarchar(127) column, so longer text needs trimming before it is
            // stored.
            get  { return _Module; }
            set { _Module = value; }
        }

	    protected string _Module;
        /// <summary>
        /// Gets or sets value of Title.
        /// </summary>
        /// <value>The Title.</value>
        public string Title
        {
            // Title is nvarchar(127) in the mapping, the same limit as Module.
            get  { return _Title; }
            set { _Title = value; }
        }

	    protected string _Title;
        /// <summary>
        /// Gets or sets value of Content.
        /// </summary>
        /// <value>The Content.</value>
        public string Content
        {
            // Content maps to ntext, so it has no 127-character limit like the other text columns.
            get  { return _Content; }
            set { _Content = value; }
        }

	    protected string _Content;
        /// <summary>
        /// Gets or sets value of UserID.
        /// </summary>
        /// <value>The UserID.</value>
        public Guid UserID
        {
            // UserID is declared a friend key to the ID of User, but as a plain Guid it cannot
            // hold null even though the column allows it; an unset value reads as Guid.Empty.
            get  { return _UserID; }
            set { _UserID = value; }
        }

	    protected Guid _UserID;
        /// <summary>
        /// Gets or sets value of DateCreated.
        /// </summary>
        /// <value>The DateCreated.</value>
        public DateTime DateCreated
        {
            // The column has GETDATE() as its SQL default, but a DateTime field left unset holds
            // DateTime.MinValue rather than null.
            get  { return _DateCreated; }
            set { _DateCreated = value; }
        }

	    protected DateTime _DateCreated;

		#region IColumns Members

        /// <summary>
        /// use For Property _ for regular sql or
        /// __("aliasName") for temp sql, 
        /// where  aliasName is the table alias Name of the Suggestion in sql.
        /// </summary>
        public static __Columns _ = null;
        // Jerome.Startup() runs before the column set is built so anything it prepares exists
        // before the first PropertyItem is created.
        static Suggestion()
        {
            Jerome.Startup();
            // The shared unaliased column set, reached as Suggestion._, is created once per
            // AppDomain by this static constructor.
            _ = new Suggestion.__Columns();
        }

        /// <summary>
        ///  Represents the table columns aliased for temporary SQL.
        /// </summary>
        public class __Columns : IColumns
        {
            /// <summary>
            /// Holds the alias Name.
            /// </summary>
            protected string aliasName;
			/// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", typeof(Rennoria.Entities.Suggestion).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Module = new PropertyItem("Module", typeof(Rennoria.Entities.Suggestion).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Title = new PropertyItem("Title", typeof(Rennoria.Entities.Suggestion).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Content = new PropertyItem("Content", typeof(Rennoria.Entities.Suggestion).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _UserID = new PropertyItem("UserID", typeof(Rennoria.Entities.Suggestion).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", typeof(Rennoria.Entities.Suggestion).FullName);
 
			/// <summary>
			/// Each type that touches the mapping calls Jerome.Startup() in its own static
			/// constructor, so the call must be harmless when repeated.
			/// </summary>
			static __Columns()
            {
                Jerome.Startup();
            }
            public __Columns()
            {
            }

            /// <summary>
            /// The alias is stored here and passed to each PropertyItem field.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", typeof(Rennoria.Entities.Suggestion).FullName, aliasName);
                _Module = new PropertyItem("Module", typeof(Rennoria.Entities.Suggestion).FullName, aliasName);
                _Title = new PropertyItem("Title", typeof(Rennoria.Entities.Suggestion).FullName, aliasName);
                _Content = new PropertyItem("Content", typeof(Rennoria.Entities.Suggestion).FullName, aliasName);
                _UserID = new PropertyItem("UserID", typeof(Rennoria.Entities.Suggestion).FullName, aliasName);
                _DateCreated = new PropertyItem("DateCreated", typeof(Rennoria.Entities.Suggestion).FullName, aliasName);
            }
            #region IColumns Members

            /// <summary>
            /// Represents the column ID for sql.
            /// </summary>
            public PropertyItem ID
            {
                get { return this._ID; }
            }
            /// <summary>
            /// Represents the column Module for sql.
            /// </summary>
            public PropertyItem Module
            {
                get { return this._Module; }
            }
            /// <summary>
            /// Represents the column Title for sql.
            /// </summary>
            public PropertyItem Title
            {
                get { return this._Title; }
            }
            /// <summary>
            /// Represents the column Content for sql.
            /// </summary>
            public PropertyItem Content
            {
                get { return this._Content; }
            }
            /// <summary>
            /// Represents the column UserID for sql.
            /// </summary>
            public PropertyItem UserID
            {
                get { return this._UserID; }
            }
            /// <summary>
            /// Represents the column DateCreated for sql.
            /// </summary>
            public PropertyItem DateCreated
            {
                get { return this._DateCreated; }
            }
            #endregion
        }

		#endregion
		#endregion
		
		#region Methods

        // Suggestion has no lazy-loaded or query properties in its mapping, so there is nothing to
        // reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }
        // This override returns the base hash unchanged, keeping hashing consistent with whatever
        // equality the base class defines.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Every call returns a new column set, so two aliases in one query never share state.
        public static new __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
		#endregion
    }
}
