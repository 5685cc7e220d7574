using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// Typed list that holds VipUser entities and exposes them as IVipUser items.
    /// </summary>
    [Serializable]
    public class VipUserArrayList : BaseEntityArrayList<IVipUser, VipUser>
    { }

    /// <summary>
    /// VIP用户
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.VipUser"" mappingName=""VipUser"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""UserID"" type=""System.Guid"" mappingName=""UserID"" sqlType=""uniqueidentifier"" />
    <Property name=""Level"" type=""Rennoria.Entities.VipLevel"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Level"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.VipLevel"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""VipLevelID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""DateCreated"" type=""System.DateTime"" sqlDefaultValue=""GetDate()"" mappingName=""DateCreated"" sqlType=""datetime"" />
    <Property name=""Expired"" type=""System.Nullable`1[System.DateTime]"" mappingName=""Expired"" sqlType=""datetime"" />
  </Properties>
</EntityConfiguration>")]
    public class VipUser : BaseEntity, IVipUser
    {
        /// <summary>
        /// Starts as Guid.Empty in code. The configuration gives the column a NEWID() default.
        /// </summary>
        protected Guid _ID;
        protected Guid _UserID;
        /// <summary>
        /// Backs LevelID. It maps to the VipLevelID column as Guid?, so null means no level is
        /// linked.
        /// </summary>
        protected Guid? _Level_ID;
        /// <summary>
        /// The default value of DateTime, DateTime.MinValue, is earlier than SQL datetime accepts,
        /// so set a real value before saving.
        /// </summary>
        protected DateTime _DateCreated;
        /// <summary>
        /// Null means no expiry date is recorded.
        /// </summary>
        protected DateTime? _Expired;

        public static __Columns _ = new __Columns();

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        public Guid? LevelID
        {
            get { return _Level_ID; }
            set { _Level_ID = value; }
        }

        /// <summary>
        /// Loaded lazily through VipLevelID and kept out of XML, so serialized data carries only
        /// LevelID.
        /// </summary>
        [XmlIgnore]
        public VipLevel Level { get; set; }

        public DateTime DateCreated
        {
            get { return _DateCreated; }
            set { _DateCreated = value; }
        }

        public DateTime? Expired
        {
            get { return _Expired; }
            set { _Expired = value; }
        }

        /// <summary>
        /// Setting a non-null IVipLevel of any other type throws InvalidCastException. Null passes
        /// through.
        /// </summary>
        IVipLevel IVipUser.Level
        {
            get { return this.Level; }
            set { this.Level = (VipLevel)value; }
        }

        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.VipUser");
            protected PropertyItem _UserID = new PropertyItem("UserID", "Rennoria.Entities.VipUser");
            /// <summary>
            /// Uses the name "Level", not "LevelID", because the configuration declares the
            /// property as Level and maps it to the VipLevelID column.
            /// </summary>
            protected PropertyItem _LevelID = new PropertyItem("Level", "Rennoria.Entities.VipUser");
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.VipUser");
            protected PropertyItem _Expired = new PropertyItem("Expired", "Rennoria.Entities.VipUser");

            public __Columns()
            {
            }

            /// <summary>
            /// Rebuilds every column item with the alias. A column added to the fields above must
            /// also be added here.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.VipUser", aliasName);
                _UserID = new PropertyItem("UserID", "Rennoria.Entities.VipUser", aliasName);
                _LevelID = new PropertyItem("Level", "Rennoria.Entities.VipUser", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.VipUser", aliasName);
                _Expired = new PropertyItem("Expired", "Rennoria.Entities.VipUser", aliasName);
            }

            public PropertyItem ID { get { return _ID; } }
            public PropertyItem UserID { get { return _UserID; } }
            public PropertyItem LevelID { get { return _LevelID; } }
            public PropertyItem DateCreated { get { return _DateCreated; } }
            public PropertyItem Expired { get { return _Expired; } }
        }
    }
}
