using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// 用户积分
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.UserPoints"" mappingName=""UserPoints"">
  <Properties>
    <Property name=""User"" type=""Rennoria.Entities.User"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @UserID"" queryType=""PkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""User"" mappingColumnType=""Rennoria.Entities.User"" sqlType=""nvarchar(127)"" />
    <Property name=""UserID"" type=""System.Guid"" isFriendKey=""true"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" mappingName=""UserID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Score"" type=""System.Decimal"" mappingName=""Score"" sqlType=""decimal(18,2)"" />
    <Property name=""OnlineHours"" type=""System.Decimal"" mappingName=""OnlineHours"" sqlType=""decimal(18,2)"" />
    <Property name=""LastLogin"" type=""System.Nullable`1[System.DateTime]"" mappingName=""LastLogin"" sqlType=""datetime"" />
    <Property name=""LastNoop"" type=""System.Nullable`1[System.DateTime]"" mappingName=""LastNoop"" sqlType=""datetime"" />
    <Property name=""TodayAddedScore"" type=""System.Decimal"" mappingName=""TodayAddedScore"" sqlType=""decimal(18,2)"" />
  </Properties>
</EntityConfiguration>")]
    public class UserPoints : BaseEntity, IUserPoints
    {
        /// <summary>
        /// User is an auto-property loaded lazily through UserID by the configuration, so only the
        /// mapped columns below have explicit backing fields.
        /// </summary>
        protected Guid _UserID;
        protected decimal _Score;
        protected decimal _OnlineHours;
        protected DateTime? _LastLogin;
        protected DateTime? _LastNoop;
        protected decimal _TodayAddedScore;

        /// <summary>
        /// Shared column references without an alias, used for building queries. When the table
        /// appears twice in one query, call __Alias instead.
        /// </summary>
        public static __Columns _ = new __Columns();

        /// <summary>
        /// Kept out of XML, and the configuration also marks it as serialization-ignored, so
        /// serialized data carries only UserID.
        /// </summary>
        [XmlIgnore]
        public User User { get; set; }

        /// <summary>
        /// UserID is both the primary key and the link to User.ID, so there is at most one points
        /// row per user.
        /// </summary>
        public Guid UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Score, OnlineHours and TodayAddedScore all map to decimal(18,2). The column does not
        /// keep digits past the second decimal place.
        /// </summary>
        public decimal Score
        {
            get { return _Score; }
            set { _Score = value; }
        }

        public decimal OnlineHours
        {
            get { return _OnlineHours; }
            set { _OnlineHours = value; }
        }

        public DateTime? LastLogin
        {
            get { return _LastLogin; }
            set { _LastLogin = value; }
        }

        public DateTime? LastNoop
        {
            get { return _LastNoop; }
            set { _LastNoop = value; }
        }

        public decimal TodayAddedScore
        {
            get { return _TodayAddedScore; }
            set { _TodayAddedScore = value; }
        }

        /// <summary>
        /// Setting a non-null IUser of any other type throws InvalidCastException. Null passes
        /// through.
        /// </summary>
        IUser IUserPoints.User
        {
            get { return this.User; }
            set { this.User = (User)value; }
        }

        /// <summary>
        /// Returns a new set of column references qualified by the alias on each call. It never
        /// reuses the shared instance.
        /// </summary>
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        /// <summary>
        /// Property names are passed as strings and must match the names in the entity
        /// configuration. Renaming a property means changing the strings here too.
        /// </summary>
        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _UserID = new PropertyItem("UserID", "Rennoria.Entities.UserPoints");
            protected PropertyItem _Score = new PropertyItem("Score", "Rennoria.Entities.UserPoints");
            protected PropertyItem _OnlineHours = new PropertyItem("OnlineHours", "Rennoria.Entities.UserPoints");
            protected PropertyItem _LastLogin = new PropertyItem("LastLogin", "Rennoria.Entities.UserPoints");
            protected PropertyItem _LastNoop = new PropertyItem("LastNoop", "Rennoria.Entities.UserPoints");
            protected PropertyItem _TodayAddedScore = new PropertyItem("TodayAddedScore", "Rennoria.Entities.UserPoints");

            public __Columns()
            {
            }

            /// <summary>
            /// Rebuilds every column item with the alias. A column added to the fields above must
            /// also be added here, or the aliased set keeps the unaliased item.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _UserID = new PropertyItem("UserID", "Rennoria.Entities.UserPoints", aliasName);
                _Score = new PropertyItem("Score", "Rennoria.Entities.UserPoints", aliasName);
                _OnlineHours = new PropertyItem("OnlineHours", "Rennoria.Entities.UserPoints", aliasName);
                _LastLogin = new PropertyItem("LastLogin", "Rennoria.Entities.UserPoints", aliasName);
                _LastNoop = new PropertyItem("LastNoop", "Rennoria.Entities.UserPoints", aliasName);
                _TodayAddedScore = new PropertyItem("TodayAddedScore", "Rennoria.Entities.UserPoints", aliasName);
            }

            public PropertyItem UserID { get { return _UserID; } }
            public PropertyItem Score { get { return _Score; } }
            public PropertyItem OnlineHours { get { return _OnlineHours; } }
            public PropertyItem LastLogin { get { return _LastLogin; } }
            public PropertyItem LastNoop { get { return _LastNoop; } }
            public PropertyItem TodayAddedScore { get { return _TodayAddedScore; } }
        }
    }
}
