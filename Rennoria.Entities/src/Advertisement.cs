/*
 * Maps an advertisement record to the Advertisement table through NBear, with the column layout
 * carried in the embedded XML configuration on the class. Each public property is a plain get/set
 * over a protected field of the same name, with no validation or change tracking, so values reach
 * the fields exactly as assigned. The nested __Columns type supplies one PropertyItem per mapped
 * property for building queries. The static _ instance serves unaliased queries, and __Alias makes
 * a separate aliased set. The property names in the configuration, the fields and the PropertyItem
 * names must all stay in step.
 */
using System;
using NBear.Common;
using System.ComponentModel;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Advertisement Entity类。
	/// </summary>
	[Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Advertisement"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Advertisement"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Position"" type=""Rennoria.Interfaces.AdPosition"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Position"" mappingColumnType=""Rennoria.Interfaces.AdPosition"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Type"" type=""Rennoria.Interfaces.AdOutputType"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Type"" mappingColumnType=""Rennoria.Interfaces.AdOutputType"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Enabled"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Enabled"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""MediaUrl"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""MediaUrl"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""LinkUrl"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""LinkUrl"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OutsideUrl"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OutsideUrl"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HtmlContent"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""HtmlContent"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Description"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Description"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class Advertisement : BaseEntity, IAdvertisement, IEditableObject
	{
		#region Constructors

		///<summary>
		///</summary>
		public Advertisement() : base() { }
		#endregion
		
		#region Private Variables

		// ID is the non-null primary key.
		protected Guid _ID;
		// Position and Type are enums stored in int columns. A stored number with no matching enum
		// member still loads as that raw value.
		protected AdPosition _Position;
		// _Type maps to the int column Type through the AdOutputType enum, in the same way as
		// _Position, so changing either enum's underlying numbers changes how rows that are
		// already stored read back.
		protected AdOutputType _Type;
		// Enabled is a non-nullable Boolean, so a NULL bit column has no distinct value here. It
		// reads as the default, false.
		protected Boolean _Enabled;
		// The three URL fields are stored exactly as assigned. No setter trims the text, checks
		// its format or checks the 127-character column limit, and null and empty strings are both
		// kept as given.
		protected String _MediaUrl;
		protected String _LinkUrl;
		protected String _OutsideUrl;
		// HtmlContent and Description differ in size: HtmlContent maps to ntext, while the URL and
		// Description columns are capped at nvarchar(127).
		protected String _HtmlContent;
		protected String _Description;
		// DateCreated is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
		// than null.
		protected DateTime _DateCreated;

		#endregion

		#region Public Properties


		/// <summary>
		/// ID
		/// </summary>
		public Guid ID
		{
			// A new instance returns Guid.Empty here, since the constructor assigns no ID and
			// nothing in this class generates one.
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}

		/// <summary>
		/// Position
		/// </summary>
		public AdPosition Position
		{
			get
			{
				return _Position;
			}
			set
			{
				// Any AdPosition value is accepted without a check, including a number cast to the
				// enum that names no member.
				_Position = value;
			}
		}

		/// <summary>
		/// Type
		/// </summary>
		public AdOutputType Type
		{
			get
			{
				return _Type;
			}
			set
			{
				// Like Position, any value of the enum type is kept, whether or not it names a
				// member.
				_Type = value;
			}
		}

		/// <summary>
		/// Enabled
		/// </summary>
		public Boolean Enabled
		{
			get
			{
				// A new instance reads false here, because that is the Boolean default and the
				// constructor sets nothing.
				return _Enabled;
			}
			set
			{
				_Enabled = value;
			}
		}

		/// <summary>
		/// MediaUrl
		/// </summary>
		public String MediaUrl
		{
			get
			{
				return _MediaUrl;
			}
			set
			{
				_MediaUrl = value;
			}
		}

		/// <summary>
		/// LinkUrl
		/// </summary>
		public String LinkUrl
		{
			get
			{
				return _LinkUrl;
			}
			set
			{
				_LinkUrl = value;
			}
		}

		/// <summary>
		/// OutsideUrl
		/// </summary>
		public String OutsideUrl
		{
			get
			{
				return _OutsideUrl;
			}
			set
			{
				_OutsideUrl = value;
			}
		}

		/// <summary>
		/// 多媒体内容
		/// </summary>
		public String HtmlContent
		{
			get
			{
				return _HtmlContent;
			}
			set
			{
				// The markup is kept as raw text, and this class neither encodes nor checks it.
				_HtmlContent = value;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public String Description
		{
			get
			{
				return _Description;
			}
			set
			{
				// This setter does not cut text to the 127-character column width.
				_Description = value;
			}
		}

		/// <summary>
		/// DateCreated
		/// </summary>
		public DateTime DateCreated
		{
			get
			{
				return _DateCreated;
			}
			set
			{
				// The value is stored with whatever DateTimeKind it carries, and no conversion to
				// local time or UTC happens here.
				_DateCreated = value;
			}
		}

		#endregion

		#region Query Load Functions

		/// <summary>
		/// Reload Expanding Properties of Advertisement
		/// </summary>
		/// <param name="includeLazyLoadQueries">include the lazy load queries or not</param>
		public override void ReloadQueries(bool includeLazyLoadQueries)
		{
			// There is nothing to reload, because this entity declares no query or lazy-load
			// properties.
			return;
		}
		#endregion
		#region hashcode operations

		// This keeps BaseEntity's hashing, which list lookups rely on through Equals.
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        // Each call returns a new column set that carries the alias, for queries that need this
        // table more than once.
        public static __Columns __Alias(string aliasName)
        {
            // The alias string is passed to every PropertyItem unchanged, with no check, so null
            // or empty reaches them as is. The shared static _ set is not affected by this call.
            return new __Columns(aliasName);
        }
        // These PropertyItem names must match the property names in the embedded configuration, or
        // query building cannot resolve them.
        public class __Columns : IColumns
        {
            /// <summary>
            /// This stays null on column sets made with the parameterless constructor, including
            /// the shared static _.
            /// </summary>
            protected string aliasName;
			/// <summary>
			/// This leaves every item as built by its field initializer, with no alias.
			/// </summary>
			public __Columns(){}
			/// <summary>
			/// Field initializers run before this body, so each PropertyItem is first made
			/// unaliased and then replaced by the aliased one. A property left out of this list
			/// would keep its unaliased item while the others carry the alias.
			/// </summary>
			public __Columns(string aliasName)
			{
                this.aliasName = aliasName;
				// For example, __Alias("a").ID holds an item built from "ID", the entity's full
				// type name and "a".
				_ID = new PropertyItem("ID", "Rennoria.Entities.Advertisement", aliasName);
				_Position = new PropertyItem("Position", "Rennoria.Entities.Advertisement", aliasName);
				_Type = new PropertyItem("Type", "Rennoria.Entities.Advertisement", aliasName);
				_Enabled = new PropertyItem("Enabled", "Rennoria.Entities.Advertisement", aliasName);
				_MediaUrl = new PropertyItem("MediaUrl", "Rennoria.Entities.Advertisement", aliasName);
				_LinkUrl = new PropertyItem("LinkUrl", "Rennoria.Entities.Advertisement", aliasName);
				_OutsideUrl = new PropertyItem("OutsideUrl", "Rennoria.Entities.Advertisement", aliasName);
				_HtmlContent = new PropertyItem("HtmlContent", "Rennoria.Entities.Advertisement", aliasName);
				_Description = new PropertyItem("Description", "Rennoria.Entities.Advertisement", aliasName);
				// All ten properties listed in the configuration are reassigned here, ending with
				// DateCreated.
				_DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Advertisement", aliasName);
			}
            /// <summary>
            /// Each item pairs the configuration's property name with this entity's full type name,
            /// in the two-argument form that carries no alias.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Advertisement");
            /// <summary>
            /// The getter returns the same stored instance on every access, so repeated reads from
            /// one column set share a single item.
            /// </summary>
            public PropertyItem ID
            {
                get
                {
                    return _ID;
                }
            }
            protected PropertyItem _Position = new PropertyItem("Position", "Rennoria.Entities.Advertisement");
            public PropertyItem Position
            {
                get
                {
                    return _Position;
                }
            }
            protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.Advertisement");
            public PropertyItem Type
            {
                get
                {
                    return _Type;
                }
            }
            protected PropertyItem _Enabled = new PropertyItem("Enabled", "Rennoria.Entities.Advertisement");
            public PropertyItem Enabled
            {
                get
                {
                    return _Enabled;
                }
            }
            protected PropertyItem _MediaUrl = new PropertyItem("MediaUrl", "Rennoria.Entities.Advertisement");
            public PropertyItem MediaUrl
            {
                get
                {
                    return _MediaUrl;
                }
            }
            protected PropertyItem _LinkUrl = new PropertyItem("LinkUrl", "Rennoria.Entities.Advertisement");
            public PropertyItem LinkUrl
            {
                get
                {
                    return _LinkUrl;
                }
            }
            protected PropertyItem _OutsideUrl = new PropertyItem("OutsideUrl", "Rennoria.Entities.Advertisement");
            public PropertyItem OutsideUrl
            {
                get
                {
                    return _OutsideUrl;
                }
            }
            protected PropertyItem _HtmlContent = new PropertyItem("HtmlContent", "Rennoria.Entities.Advertisement");
            public PropertyItem HtmlContent
            {
                get
                {
                    return _HtmlContent;
                }
            }
            protected PropertyItem _Description = new PropertyItem("Description", "Rennoria.Entities.Advertisement");
            public PropertyItem Description
            {
                get
                {
                    return _Description;
                }
            }
            /// <summary>
            /// A new mapped property needs a field initializer, an accessor and a line in the alias
            /// constructor. Without all three, aliased and unaliased sets would not match.
            /// </summary>
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Advertisement");
            public PropertyItem DateCreated
            {
                get
                {
                    return _DateCreated;
                }
            }
        }
		// This is the shared unaliased column set used for ordinary single-table queries.
		public static __Columns _ = new __Columns();
    }
}
