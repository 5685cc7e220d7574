using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// 电话记录
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.PhoneCall"" mappingName=""PhoneCall"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
  </Properties>
</EntityConfiguration>")]
    public class PhoneCall : BaseEntity, IPhoneCall
    {
        /// <summary>
        /// The mapping gives the ID column a NEWID() SQL default. In memory, _ID starts as
        /// Guid.Empty until it is set.
        /// </summary>
        protected Guid _ID;
        protected Guid? _Employee_ID;

        public static __Columns _ = new __Columns();

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid? EmployeeID
        {
            get { return _Employee_ID; }
            set { _Employee_ID = value; }
        }

        /// <summary>
        /// Employee is kept out of XML and is not tied to _Employee_ID. Setting one leaves the
        /// other unchanged.
        /// </summary>
        [XmlIgnore]
        public Employee Employee { get; set; }

        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.PhoneCall");
            /// <summary>
            /// This item is named "Employee" to match the mapping's Property name; its column is
            /// EmployeeID.
            /// </summary>
            protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.PhoneCall");

            public __Columns()
            {
            }

            /// <summary>
            /// The unaliased items from the field initializers are replaced here by aliased ones.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.PhoneCall", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.PhoneCall", aliasName);
            }

            public PropertyItem ID { get { return _ID; } }
            public PropertyItem EmployeeID { get { return _EmployeeID; } }
        }
    }
}
