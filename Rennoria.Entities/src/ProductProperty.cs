using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// 产品属性值
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.ProductProperty"" mappingName=""ProductProperty"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""ProductID"" type=""System.Guid"" isFriendKey=""true"" relatedType=""Rennoria.Entities.Product"" relatedForeignKey=""ID"" mappingName=""ProductID"" sqlType=""uniqueidentifier"" />
    <Property name=""PropertyID"" type=""System.Guid"" isFriendKey=""true"" relatedType=""Rennoria.Entities.Property"" relatedForeignKey=""ID"" mappingName=""PropertyID"" sqlType=""uniqueidentifier"" />
    <Property name=""Value"" type=""System.String"" mappingName=""Value"" sqlType=""nvarchar(127)"" />
  </Properties>
</EntityConfiguration>")]
    public class ProductProperty : BaseEntity, IProductProperty
    {
        /// <summary>
        /// Each row links one product to one property together with its value. The links are plain
        /// Guid keys, and no navigation objects are declared for them.
        /// </summary>
        protected Guid _ID;
        /// <summary>
        /// ProductID and PropertyID are not nullable, so an unset link reads as Guid.Empty rather
        /// than null. The mapping declares no isNotNull on these columns.
        /// </summary>
        protected Guid _ProductID;
        protected Guid _PropertyID;
        protected string _Value;

        public static __Columns _ = new __Columns();

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        public Guid PropertyID
        {
            get { return _PropertyID; }
            set { _PropertyID = value; }
        }

        /// <summary>
        /// Value maps to nvarchar(127) and is stored as text whatever the property is.
        /// </summary>
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.ProductProperty");
            /// <summary>
            /// Here the item names match the C# names, because the mapping names these properties
            /// ProductID and PropertyID.
            /// </summary>
            protected PropertyItem _ProductID = new PropertyItem("ProductID", "Rennoria.Entities.ProductProperty");
            protected PropertyItem _PropertyID = new PropertyItem("PropertyID", "Rennoria.Entities.ProductProperty");
            protected PropertyItem _Value = new PropertyItem("Value", "Rennoria.Entities.ProductProperty");

            public __Columns()
            {
            }

            /// <summary>
            /// The unaliased items from the field initializers are replaced here by aliased ones.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.ProductProperty", aliasName);
                _ProductID = new PropertyItem("ProductID", "Rennoria.Entities.ProductProperty", aliasName);
                _PropertyID = new PropertyItem("PropertyID", "Rennoria.Entities.ProductProperty", aliasName);
                _Value = new PropertyItem("Value", "Rennoria.Entities.ProductProperty", aliasName);
            }

            public PropertyItem ID { get { return _ID; } }
            public PropertyItem ProductID { get { return _ProductID; } }
            public PropertyItem PropertyID { get { return _PropertyID; } }
            public PropertyItem Value { get { return _Value; } }
        }
    }
}
