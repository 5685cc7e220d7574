namespace Rennoria.Entities
{
    using System;
    using NBear.Common;
    using Rennoria.Common;
    using Rennoria.Interfaces;

    /// <summary>
    /// Generated code, PLEASE LET IT AUTO OVERRIDE BY MyGeneration when it processes.
    /// This class handles the basic functionality of the SystemSettings Object.
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?><EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.SystemSettings"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""SystemSettings"" batchSize=""10""><Properties><Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""true"" isNotNull=""true"" /><Property name=""Value"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Value"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" /></Properties></EntityConfiguration>")]
    public class SystemSettings : BaseEntity, IEntity, ISystemSettings
    {

		#region Constructors

        /// <summary>
        ///  Recommended constructor for serialization support.
        /// </summary>
        public SystemSettings()
        {
        }
		#endregion
        
        #region IEntity Members

        /// <summary>
        /// Gets or sets value of Name.
        /// </summary>
        /// <value>The Name.</value>
        public string Name
        {
            // Name is the primary key of SystemSettings and maps to nvarchar(127), so setting
            // names must be unique and no longer than 127 characters.
            get  { return _Name; }
            set { _Name = value; }
        }

	    protected string _Name;
        /// <summary>
        /// Gets or sets value of Value.
        /// </summary>
        /// <value>The Value.</value>
        public string Value
        {
            // Value is nullable nvarchar(127); every setting is stored as text, so callers must
            // parse it themselves.
            get  { return _Value; }
            set { _Value = value; }
        }

	    protected string _Value;

		#region IColumns Members

        /// <summary>
        /// use For Property _ for regular sql or
        /// __("aliasName") for temp sql, 
        /// where  aliasName is the table alias Name of the SystemSettings in sql.
        /// </summary>
        public static __Columns _ = null;
        /// <summary>
        /// Jerome.Startup() runs first so the column set below is built after startup.
        /// </summary>
        static SystemSettings()
        {
            Jerome.Startup();
            // The shared SystemSettings._ column set is created once per AppDomain.
            _ = new SystemSettings.__Columns();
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
            protected PropertyItem _Name = new PropertyItem("Name", typeof(Rennoria.Entities.SystemSettings).FullName);
            /// <summary>
            /// Holds the columns PropertyItem.
            /// </summary>
            protected PropertyItem _Value = new PropertyItem("Value", typeof(Rennoria.Entities.SystemSettings).FullName);
 
			static __Columns()
            {
                Jerome.Startup();
            }
            public __Columns()
            {
            }

            /// <summary>
            /// The alias is stored and passed to the Name and Value items.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                this._Name = new PropertyItem("Name", typeof(Rennoria.Entities.SystemSettings).FullName, aliasName);
                this._Value = new PropertyItem("Value", typeof(Rennoria.Entities.SystemSettings).FullName, aliasName);
            }
            #region IColumns Members

            /// <summary>
            /// Represents the column Name for sql.
            /// </summary>
            public PropertyItem Name
            {
                get { return this._Name; }
            }
            /// <summary>
            /// Represents the column Value for sql.
            /// </summary>
            public PropertyItem Value
            {
                get { return this._Value; }
            }
            #endregion
        }

		#endregion
		#endregion
		
		#region Methods

        /// <summary>
        /// The mapping has no lazy or query properties, so nothing needs reloading.
        /// </summary>
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns a new aliased column set on each call.
        /// </summary>
        public static new __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }
		#endregion
    }
}
