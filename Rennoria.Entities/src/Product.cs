using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// A typed list whose items are exposed as IProduct and held as Product.
    /// </summary>
    [Serializable]
    public class ProductArrayList : BaseEntityArrayList<IProduct, Product>
    { }

    /// <summary>
    /// 产品
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Product"" mappingName=""Product"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Category"" type=""Rennoria.Entities.ProductCategory"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Category"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.ProductCategory"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""CategoryID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""No"" type=""System.String"" mappingName=""No"" sqlType=""nvarchar(127)"" />
    <Property name=""Name"" type=""System.String"" mappingName=""Name"" sqlType=""nvarchar(127)"" />
    <Property name=""Model"" type=""System.String"" mappingName=""Model"" sqlType=""nvarchar(127)"" />
    <Property name=""Unit"" type=""System.String"" mappingName=""Unit"" sqlType=""nvarchar(127)"" />
    <Property name=""Price"" type=""System.Nullable`1[System.Decimal]"" mappingName=""Price"" sqlType=""decimal(18,2)"" />
    <Property name=""Description"" type=""System.String"" mappingName=""Description"" sqlType=""ntext"" />
  </Properties>
</EntityConfiguration>")]
    public class Product : BaseEntity, IProduct
    {
        // The mapping gives the ID column a NEWID() SQL default. In memory, _ID starts as
        // Guid.Empty until it is set.
        protected Guid _ID;
        protected Guid? _Category_ID;
        protected Guid? _User_ID;
        protected string _No;
        protected string _Name;
        protected string _Model;
        protected string _Unit;
        protected decimal? _Price;
        protected string _Description;

        // This shared column set carries no alias. Each __Alias call builds a separate, aliased
        // set.
        public static __Columns _ = new __Columns();

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid? CategoryID
        {
            get { return _Category_ID; }
            set { _Category_ID = value; }
        }

        // Category is kept out of XML and is not tied to _Category_ID. Assigning Category leaves
        // CategoryID unchanged.
        [XmlIgnore]
        public ProductCategory Category { get; set; }

        public Guid? UserID
        {
            get { return _User_ID; }
            set { _User_ID = value; }
        }

        // User is kept out of XML and is not tied to _User_ID. Assigning User leaves UserID
        // unchanged.
        [XmlIgnore]
        public User User { get; set; }

        // No, Name, Model and Unit all map to nvarchar(127), so each column holds at most 127
        // characters.
        public string No
        {
            get { return _No; }
            set { _No = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        // Price maps to decimal(18,2): two digits after the point and at most 16 before, so the
        // largest value is 9999999999999999.99. Null means no price.
        public decimal? Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        // Description maps to ntext, so unlike the nvarchar(127) columns it has no 127-character
        // limit.
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Product");
            /// <summary>
            /// The items for CategoryID and UserID use the mapping names "Category" and "User", not
            /// the C# property names.
            /// </summary>
            protected PropertyItem _CategoryID = new PropertyItem("Category", "Rennoria.Entities.Product");
            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.Product");
            protected PropertyItem _No = new PropertyItem("No", "Rennoria.Entities.Product");
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Product");
            protected PropertyItem _Model = new PropertyItem("Model", "Rennoria.Entities.Product");
            protected PropertyItem _Unit = new PropertyItem("Unit", "Rennoria.Entities.Product");
            protected PropertyItem _Price = new PropertyItem("Price", "Rennoria.Entities.Product");
            protected PropertyItem _Description = new PropertyItem("Description", "Rennoria.Entities.Product");

            public __Columns()
            {
            }

            /// <summary>
            /// Field initializers run first, so each unaliased item is built and then replaced by
            /// one that carries the alias.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Product", aliasName);
                _CategoryID = new PropertyItem("Category", "Rennoria.Entities.Product", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.Product", aliasName);
                _No = new PropertyItem("No", "Rennoria.Entities.Product", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Product", aliasName);
                _Model = new PropertyItem("Model", "Rennoria.Entities.Product", aliasName);
                _Unit = new PropertyItem("Unit", "Rennoria.Entities.Product", aliasName);
                _Price = new PropertyItem("Price", "Rennoria.Entities.Product", aliasName);
                _Description = new PropertyItem("Description", "Rennoria.Entities.Product", aliasName);
            }

            public PropertyItem ID { get { return _ID; } }
            public PropertyItem CategoryID { get { return _CategoryID; } }
            public PropertyItem UserID { get { return _UserID; } }
            public PropertyItem No { get { return _No; } }
            public PropertyItem Name { get { return _Name; } }
            public PropertyItem Model { get { return _Model; } }
            public PropertyItem Unit { get { return _Unit; } }
            public PropertyItem Price { get { return _Price; } }
            public PropertyItem Description { get { return _Description; } }
        }
    }
}
