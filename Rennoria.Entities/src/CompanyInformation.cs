using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// 公司信息
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.CompanyInformation"" mappingName=""CompanyInformation"">
  <Properties>
    <Property name=""User"" type=""Rennoria.Entities.User"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @UserID"" queryType=""PkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""User"" mappingColumnType=""Rennoria.Entities.User"" sqlType=""nvarchar(127)"" />
    <Property name=""UserID"" type=""System.Guid"" isFriendKey=""true"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" mappingName=""UserID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Address"" type=""System.String"" mappingName=""Address"" sqlType=""nvarchar(127)"" />
    <Property name=""City"" type=""System.String"" mappingName=""City"" sqlType=""nvarchar(127)"" />
    <Property name=""Contact"" type=""System.String"" mappingName=""Contact"" sqlType=""nvarchar(127)"" />
    <Property name=""DateRegistered"" type=""System.DateTime"" mappingName=""DateRegistered"" sqlType=""datetime"" />
    <Property name=""Email"" type=""System.String"" mappingName=""Email"" sqlType=""nvarchar(127)"" />
    <Property name=""Fax"" type=""System.String"" mappingName=""Fax"" sqlType=""nvarchar(127)"" />
    <Property name=""FullName"" type=""System.String"" mappingName=""FullName"" sqlType=""nvarchar(127)"" />
    <Property name=""Industry"" type=""System.String"" mappingName=""Industry"" sqlType=""nvarchar(127)"" />
    <Property name=""IsPublic"" type=""System.Boolean"" mappingName=""IsPublic"" sqlType=""bit"" />
    <Property name=""LegalPerson"" type=""System.String"" mappingName=""LegalPerson"" sqlType=""nvarchar(127)"" />
    <Property name=""LicenseNo"" type=""System.String"" mappingName=""LicenseNo"" sqlType=""nvarchar(127)"" />
    <Property name=""Phone"" type=""System.String"" mappingName=""Phone"" sqlType=""nvarchar(127)"" />
    <Property name=""Province"" type=""System.String"" mappingName=""Province"" sqlType=""nvarchar(127)"" />
    <Property name=""ShortName"" type=""System.String"" mappingName=""ShortName"" sqlType=""nvarchar(127)"" />
    <Property name=""Summary"" type=""System.String"" mappingName=""Summary"" sqlType=""ntext"" />
    <Property name=""Type"" type=""System.String"" mappingName=""Type"" sqlType=""nvarchar(127)"" />
    <Property name=""Website"" type=""System.String"" mappingName=""Website"" sqlType=""nvarchar(127)"" />
    <Property name=""SN"" type=""System.String"" mappingName=""SN"" sqlType=""nvarchar(127)"" />
    <Property name=""AvailableClientNumber"" type=""System.Int32"" mappingName=""AvailableClientNumber"" sqlType=""int"" />
  </Properties>
</EntityConfiguration>")]
    public class CompanyInformation : BaseEntity, ICompanyInformation
    {
        // The attribute's XML lists every mapped property by name and SQL type. Each field here
        // backs one of those properties, and __Columns repeats the same names.
        protected Guid _UserID;
        protected string _Address;
        protected string _City;
        protected string _Contact;
        protected DateTime _DateRegistered;
        protected string _Email;
        protected string _Fax;
        protected string _FullName;
        protected string _Industry;
        protected bool _IsPublic;
        protected string _LegalPerson;
        protected string _LicenseNo;
        protected string _Phone;
        protected string _Province;
        protected string _ShortName;
        protected string _Summary;
        protected string _Type;
        protected string _Website;
        protected string _SN;
        protected int _AvailableClientNumber;

        // Shared column set with no alias; __Alias returns a separate set bound to an alias name.
        public static __Columns _ = new __Columns();

        // The mapping loads this lazily through {ID} = @UserID and marks it serialization-ignored,
        // and XmlIgnore keeps it out of XML too. A serialized copy carries only UserID.
        [XmlIgnore]
        public User User { get; set; }

        // This is the primary key and also refers to User.ID, so there is at most one
        // CompanyInformation per user.
        public Guid UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        // This maps to SQL datetime, whose range starts in 1753, so the default DateTime value
        // (year 1) cannot be stored as it is.
        public DateTime DateRegistered
        {
            get { return _DateRegistered; }
            set { _DateRegistered = value; }
        }

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public string Industry
        {
            get { return _Industry; }
            set { _Industry = value; }
        }

        public bool IsPublic
        {
            get { return _IsPublic; }
            set { _IsPublic = value; }
        }

        public string LegalPerson
        {
            get { return _LegalPerson; }
            set { _LegalPerson = value; }
        }

        public string LicenseNo
        {
            get { return _LicenseNo; }
            set { _LicenseNo = value; }
        }

        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        public string Province
        {
            get { return _Province; }
            set { _Province = value; }
        }

        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }

        // Summary alone is ntext; the other strings are nvarchar(127), so longer values do not fit
        // their columns.
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public string Website
        {
            get { return _Website; }
            set { _Website = value; }
        }

        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        public int AvailableClientNumber
        {
            get { return _AvailableClientNumber; }
            set { _AvailableClientNumber = value; }
        }

        // This is an explicit implementation that casts on set. Null passes through, but an IUser
        // that is not a User throws InvalidCastException.
        IUser ICompanyInformation.User
        {
            get { return this.User; }
            set { this.User = (User)value; }
        }

        // Each call builds a new column set, so aliased sets are neither shared nor cached.
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        // Column descriptors for queries. Each pairs a property name with the entity's full type
        // name, the same text as the configuration's name attribute.
        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _UserID = new PropertyItem("UserID", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Address = new PropertyItem("Address", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _City = new PropertyItem("City", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Contact = new PropertyItem("Contact", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _DateRegistered = new PropertyItem("DateRegistered", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Email = new PropertyItem("Email", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Fax = new PropertyItem("Fax", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _FullName = new PropertyItem("FullName", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Industry = new PropertyItem("Industry", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _IsPublic = new PropertyItem("IsPublic", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _LegalPerson = new PropertyItem("LegalPerson", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _LicenseNo = new PropertyItem("LicenseNo", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Phone = new PropertyItem("Phone", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Province = new PropertyItem("Province", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _ShortName = new PropertyItem("ShortName", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Summary = new PropertyItem("Summary", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _Website = new PropertyItem("Website", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _SN = new PropertyItem("SN", "Rennoria.Entities.CompanyInformation");
            protected PropertyItem _AvailableClientNumber = new PropertyItem("AvailableClientNumber", "Rennoria.Entities.CompanyInformation");

            public __Columns()
            {
            }

            /// <summary>
            /// Field initializers have already built unaliased items, and this body replaces each
            /// with an aliased one. A new column therefore needs a line in both places.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _UserID = new PropertyItem("UserID", "Rennoria.Entities.CompanyInformation", aliasName);
                _Address = new PropertyItem("Address", "Rennoria.Entities.CompanyInformation", aliasName);
                _City = new PropertyItem("City", "Rennoria.Entities.CompanyInformation", aliasName);
                _Contact = new PropertyItem("Contact", "Rennoria.Entities.CompanyInformation", aliasName);
                _DateRegistered = new PropertyItem("DateRegistered", "Rennoria.Entities.CompanyInformation", aliasName);
                _Email = new PropertyItem("Email", "Rennoria.Entities.CompanyInformation", aliasName);
                _Fax = new PropertyItem("Fax", "Rennoria.Entities.CompanyInformation", aliasName);
                _FullName = new PropertyItem("FullName", "Rennoria.Entities.CompanyInformation", aliasName);
                _Industry = new PropertyItem("Industry", "Rennoria.Entities.CompanyInformation", aliasName);
                _IsPublic = new PropertyItem("IsPublic", "Rennoria.Entities.CompanyInformation", aliasName);
                _LegalPerson = new PropertyItem("LegalPerson", "Rennoria.Entities.CompanyInformation", aliasName);
                _LicenseNo = new PropertyItem("LicenseNo", "Rennoria.Entities.CompanyInformation", aliasName);
                _Phone = new PropertyItem("Phone", "Rennoria.Entities.CompanyInformation", aliasName);
                _Province = new PropertyItem("Province", "Rennoria.Entities.CompanyInformation", aliasName);
                _ShortName = new PropertyItem("ShortName", "Rennoria.Entities.CompanyInformation", aliasName);
                _Summary = new PropertyItem("Summary", "Rennoria.Entities.CompanyInformation", aliasName);
                _Type = new PropertyItem("Type", "Rennoria.Entities.CompanyInformation", aliasName);
                _Website = new PropertyItem("Website", "Rennoria.Entities.CompanyInformation", aliasName);
                _SN = new PropertyItem("SN", "Rennoria.Entities.CompanyInformation", aliasName);
                _AvailableClientNumber = new PropertyItem("AvailableClientNumber", "Rennoria.Entities.CompanyInformation", aliasName);
            }

            /// <summary>
            /// Each getter returns the stored item, so repeated reads within one column set give
            /// the same instance.
            /// </summary>
            public PropertyItem UserID { get { return _UserID; } }
            public PropertyItem Address { get { return _Address; } }
            public PropertyItem City { get { return _City; } }
            public PropertyItem Contact { get { return _Contact; } }
            public PropertyItem DateRegistered { get { return _DateRegistered; } }
            public PropertyItem Email { get { return _Email; } }
            public PropertyItem Fax { get { return _Fax; } }
            public PropertyItem FullName { get { return _FullName; } }
            public PropertyItem Industry { get { return _Industry; } }
            public PropertyItem IsPublic { get { return _IsPublic; } }
            public PropertyItem LegalPerson { get { return _LegalPerson; } }
            public PropertyItem LicenseNo { get { return _LicenseNo; } }
            public PropertyItem Phone { get { return _Phone; } }
            public PropertyItem Province { get { return _Province; } }
            public PropertyItem ShortName { get { return _ShortName; } }
            public PropertyItem Summary { get { return _Summary; } }
            public PropertyItem Type { get { return _Type; } }
            public PropertyItem Website { get { return _Website; } }
            public PropertyItem SN { get { return _SN; } }
            public PropertyItem AvailableClientNumber { get { return _AvailableClientNumber; } }
        }
    }
}
