using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// A typed list whose items are exposed as IProperty and held as Property.
    /// </summary>
    [Serializable]
    public class PropertyArrayList : BaseEntityArrayList<IProperty, Property>
    { }

    /// <summary>
    /// 属性
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Property"" mappingName=""Property"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Name"" type=""System.String"" mappingName=""Name"" sqlType=""nvarchar(127)"" />
  </Properties>
</EntityConfiguration>")]
    public class Property : BaseEntity, IProperty
    {
        /// <summary>
        /// The mapping gives the ID column a NEWID() SQL default. In memory, _ID starts as
        /// Guid.Empty until it is set.
        /// </summary>
        protected Guid _ID;
        protected Guid? _User_ID;
        protected string _Name;

        public static __Columns _ = new __Columns();

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid? UserID
        {
            get { return _User_ID; }
            set { _User_ID = value; }
        }

        /// <summary>
        /// User is kept out of XML and is not tied to _User_ID. Assigning User leaves UserID
        /// unchanged, and the reverse.
        /// </summary>
        [XmlIgnore]
        public User User { get; set; }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Property");
            /// <summary>
            /// This item is named "User", not "UserID", to match the mapping's Property name; its
            /// column is UserID.
            /// </summary>
            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.Property");
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Property");

            public __Columns()
            {
            }

            /// <summary>
            /// The unaliased items from the field initializers are replaced here by aliased ones.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Property", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.Property", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Property", aliasName);
            }

            public PropertyItem ID { get { return _ID; } }
            public PropertyItem UserID { get { return _UserID; } }
            public PropertyItem Name { get { return _Name; } }
        }
    }
}
