/*
 * Maps a user's security question and answer for the NBear mapper. Each row has a Guid ID that the
 * database defaults with NEWID(), question and answer text (nvarchar(127), not null) and a UserID
 * column linking to the owning User. The configuration makes User a lazy-loaded,
 * serialization-ignored query property resolved with "{ID} = @User". The entity keeps the related
 * User object and its raw key in two separate fields, and assigning User updates the key as well.
 * The nested __Columns class exposes query handles, including a nested User column set for
 * reaching into the related user; SecurityQuestionArrayList is the typed collection.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;
using Rennoria.Entities;

namespace Rennoria.Entities
{
	/// <summary>
	/// SecurityQuestion entity class.
	/// </summary>
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.SecurityQuestion"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""SecurityQuestion"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Question"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Question"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Answer"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Answer"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
	[Serializable()]
	public class SecurityQuestion : BaseEntity, ISecurityQuestion
	{
		#region Defines

		protected Guid _ID;
		// Related User object; it is written only through the User setter and never cleared when
		// the raw key changes.
		protected User _User;
		// Raw key behind UserID; null means no user is linked.
		protected Guid? _User_ID;
		protected string _Question;
		protected string _Answer;
		// Shared column set with no alias, for example SecurityQuestion._.Answer, created once in
		// the static constructor.
		public static __Columns _;

		#endregion

		#region Constructors

		public SecurityQuestion()
		{
		}

		static SecurityQuestion()
		{
			// Startup runs before `_` is created.
			Jerome.Startup();
			_ = new __Columns();
		}

        #endregion

		#region Public Properties

		public Guid ID
		{
			get {
				return _ID;
			}
			set {
				_ID = value;
			}
		}

        /// <summary>
        /// The value is raw ID value of related entity.
        /// </summary>
		public Guid? UserID
		{
			get {
				return _User_ID;
			}
			// Writes only the key and leaves _User as it was, so after this the User property can
			// still return an object with a different ID.
			set {
				_User_ID = value;
			}
		}

        /// <summary>
        /// The related entity value.
        /// </summary>
        [XmlIgnore()]
        public User User
        {
            get {
                return _User;
            }
            set {
                _User = value;
                // Keeps the key in step with the object: assigning a user whose ID is g stores g,
                // and assigning null clears UserID.
                _User_ID = value == null ? (Guid?)null : value.ID;
            }
        }

		public string Question
		{
			get {
				return _Question;
			}
			set {
				_Question = value;
			}
		}

		public string Answer
		{
			get {
				return _Answer;
			}
			set {
				_Answer = value;
			}
		}

		#endregion

		#region Public Methods

		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

        /// <summary>
        /// Create an alias for the entity type, so that you can create complex queries.
        /// </summary>
        /// <param name="aliasName">The name of the alias.</param>
        /// <returns>The __Columns instance for query.</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Returns a fresh aliased column set; its User property then gives nested aliases such
            // as "a.User" for alias "a".
            return new __Columns(aliasName);
        }

		#endregion

		#region Inner __Columns

        public class __Columns : IColumns
        {
            #region Defines

			protected string aliasName;
			protected PropertyItem _ID = new PropertyItem("ID","Rennoria.Entities.SecurityQuestion");
			/// <summary>
			/// Built with the property name "User", not "UserID", because the configuration maps
			/// the User property onto the UserID column; UserID and the nested User set both use
			/// this item.
			/// </summary>
			protected PropertyItem _UserID = new PropertyItem("User","Rennoria.Entities.SecurityQuestion");
			protected PropertyItem _Question = new PropertyItem("Question","Rennoria.Entities.SecurityQuestion");
			protected PropertyItem _Answer = new PropertyItem("Answer","Rennoria.Entities.SecurityQuestion");

            #endregion

            #region Constructor

            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Replaces every item built by the field initializers with one carrying the alias.
                _ID = new PropertyItem("ID", "Rennoria.Entities.SecurityQuestion", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.SecurityQuestion", aliasName);
                _Question = new PropertyItem("Question", "Rennoria.Entities.SecurityQuestion", aliasName);
                _Answer = new PropertyItem("Answer", "Rennoria.Entities.SecurityQuestion", aliasName);
            }

            static __Columns()
            {
                Jerome.Startup();
            }

            #endregion

            #region Properties

			public PropertyItem ID {
				get { return _ID; }
			}

			public User.__Columns User
			{
				get {
					// Builds a new User column set on each read. It is aliased "User" when this
					// set has no alias, or "q.User" under alias "q", and its WrappedColumn is this
					// entity's foreign-key item.
					return new User.__Columns(aliasName == null? "User" : aliasName + ".User") {WrappedColumn = _UserID };
				}
			}

			public PropertyItem UserID {
				get { return _UserID; }
			}

			public PropertyItem Question {
				get { return _Question; }
			}

			public PropertyItem Answer {
				get { return _Answer; }
			}

            #endregion
        }

        #endregion

        #region ISecurityQuestion Members

        IUser ISecurityQuestion.User
        {
            get
            {
                return this.User;
            }
            set
            {
                // The cast needs a concrete User: any other IUser implementation throws
                // InvalidCastException, while null passes the cast and clears the key through the
                // User setter.
                this.User = (User)value;
            }
        }

        #endregion
	}

	/// <summary>
	/// SecurityQuestion array list.
	/// </summary>
	[Serializable()]
	public class SecurityQuestionArrayList : BaseEntityArrayList<ISecurityQuestion, SecurityQuestion>
	{
        #region Constructors

        /// <summary>
        /// Typed list of SecurityQuestion entities, also exposed through ISecurityQuestion.
        /// </summary>
        public SecurityQuestionArrayList()
		{
		}

		static SecurityQuestionArrayList()
		{
			// Calls Startup before the list type is first used.
			Jerome.Startup();
		}

		#endregion
	}
}
