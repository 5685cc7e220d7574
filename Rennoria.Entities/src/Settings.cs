/*
 * Maps the Settings table, a row of options whose GUID key the mapping also uses to reach the
 * matching User and Employee rows. Simple options such as RunWhenStart are nullable fields that
 * are read and written directly. NavigationSettings and OtherSettings are held as serialised text
 * and converted by SerializationManager on every get and set, so callers always work on fresh
 * copies. User and Employee are loaded through LoadProperty whenever their field is found null.
 * The nested __Columns type gives PropertyItem handles for queries, either unaliased through @_ or
 * tagged with an alias through __Alias, and it leads on to the User and Employee column sets.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using NBear;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    // User and Employee are both PkReverseQuery relations with queryWhere {ID} = @ID, so a
    // Settings row, its User and its Employee are matched on the same ID value. MailSettings,
    // EyeGuardSettings, NavigationSettings and OtherSettings are marked as compound units stored
    // in ntext columns.
    [EmbeddedEntityConfiguration(@"
<EntityConfiguration name=""Rennoria.Entities.Settings"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Settings"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @ID"" queryType=""PkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ID"" mappingColumnType=""Rennoria.Entities.User"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @ID"" queryType=""PkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ID"" mappingColumnType=""Rennoria.Entities.Employee"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""RunWhenStart"" type=""System.Nullable`1[System.Boolean]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RunWhenStart"" mappingColumnType=""System.Nullable`1[System.Boolean]"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OpenEventRoomWhenLogin"" type=""System.Nullable`1[System.Boolean]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OpenEventRoomWhenLogin"" mappingColumnType=""System.Nullable`1[System.Boolean]"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OpenChatWhenLogin"" type=""System.Nullable`1[System.Boolean]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OpenChatWhenLogin"" mappingColumnType=""System.Nullable`1[System.Boolean]"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsInternetVersion"" type=""System.Nullable`1[System.Boolean]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsInternetVersion"" mappingColumnType=""System.Nullable`1[System.Boolean]"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""MailSettings"" type=""Rennoria.Interfaces.MailSettings"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""MailSettings"" mappingColumnType=""Rennoria.Interfaces.MailSettings"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""EyeGuardSettings"" type=""Rennoria.Interfaces.EyeGuardSettings"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EyeGuardSettings"" mappingColumnType=""Rennoria.Interfaces.EyeGuardSettings"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""NavigationSettings"" type=""Rennoria.Interfaces.NavigationInfo[]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""NavigationSettings"" mappingColumnType=""Rennoria.Interfaces.NavigationInfo[]"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ValidationCode"" type=""System.Nullable`1[System.Guid]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ValidationCode"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OtherSettings"" type=""System.Collections.Specialized.NameValueCollection"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OtherSettings"" mappingColumnType=""System.Collections.Specialized.NameValueCollection"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>
")]
    [Serializable]
    public class Settings
        : BaseEntity, IEntity, ISettings
    {
        #region Members

        //public System.Guid ID //Primary Key
        protected System.Guid _ID;
        // Changing ID changes which User and Employee a later load finds. A reference already held
        // in _User or _Employee stays until it is set to null or replaced.
        public System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        //public User User //ID-->ID; ReverseQuery;
        protected User _User;
        // XmlIgnore matches isSerializationIgnore=true in the mapping, so XML serialisation does
        // not read this getter and does not trigger a load.
        [XmlIgnore]
        public User User
        {
            get
            {
                // LoadProperty is called whenever the field is null, and the field is returned
                // afterwards as it stands; if it is still null, the next read calls LoadProperty
                // again.
                if (_User == null)
                {
                    LoadProperty("User", null, 1);
                }
                return _User;
            }
            set
            {
                // Assigning null clears the held User, so the next read goes back to LoadProperty.
                _User = value;
            }
        }
        // The cast throws InvalidCastException when an IUser that is not a Rennoria.Entities.User
        // is assigned through the interface; null passes through unchanged.
        IUser ISettings.User
        {
            get { return User; }
            set { User = (User)value; }
        }

        //public Employee Employee //ID-->ID; ReverseQuery;
        protected Employee _Employee;
        [XmlIgnore]
        public Employee Employee
        {
            get
            {
                // Same rule as User: each read that finds the field null calls LoadProperty for
                // Employee.
                if (_Employee == null)
                {
                    LoadProperty("Employee", null, 1);
                }
                return _Employee;
            }
            set
            {
                _Employee = value;
            }
        }
        // ISettings exposes Employee as read-only, yet it still goes through the loading getter,
        // so a read through the interface can trigger LoadProperty.
        IEmployee ISettings.Employee { get { return Employee; } }

        //public System.Nullable<bool> RunWhenStart
        protected System.Nullable<bool> _RunWhenStart;
        // Being nullable, an unset option read from a NULL bit column stays distinct from false;
        // the same holds for the three flags that follow.
        public System.Nullable<bool> RunWhenStart
        {
            get
            {
                return _RunWhenStart;
            }
            set
            {
                _RunWhenStart = value;
            }
        }

        //public System.Nullable<bool> OpenEventRoomWhenLogin
        protected System.Nullable<bool> _OpenEventRoomWhenLogin;
        public System.Nullable<bool> OpenEventRoomWhenLogin
        {
            get
            {
                return _OpenEventRoomWhenLogin;
            }
            set
            {
                _OpenEventRoomWhenLogin = value;
            }
        }

        //public System.Nullable<bool> OpenChatWhenLogin
        protected System.Nullable<bool> _OpenChatWhenLogin;
        public System.Nullable<bool> OpenChatWhenLogin
        {
            get
            {
                return _OpenChatWhenLogin;
            }
            set
            {
                _OpenChatWhenLogin = value;
            }
        }

        //public System.Nullable<bool> IsInternetVersion
        protected System.Nullable<bool> _IsInternetVersion;
        public System.Nullable<bool> IsInternetVersion
        {
            get
            {
                return _IsInternetVersion;
            }
            set
            {
                _IsInternetVersion = value;
            }
        }

        //public Rennoria.Interfaces.MailSettings MailSettings
        protected string _MailSettings;
        // Holds the object itself; no conversion to or from text happens in this class, unlike
        // NavigationSettings and OtherSettings.
        public MailSettings MailSettings { get; set; }

        //public Rennoria.Interfaces.EyeGuardSettings EyeGuardSettings
        protected string _EyeGuardSettings;
        // Stored the same way as MailSettings: the object is kept as assigned, with no text
        // conversion here.
        public EyeGuardSettings EyeGuardSettings { get; set; }

        //public Rennoria.Interfaces.NavigationInfo[] NavigationSettings
        protected string _NavigationSettings;
        // The mapping marks NavigationSettings as a compound unit stored in an ntext column, so
        // the array is held as text in _NavigationSettings and converted on each access.
        public NavigationInfo[] NavigationSettings
        {
            // A null or empty field yields null. Otherwise a new array is deserialised on every
            // call, so editing an element of the returned array leaves the stored text unchanged
            // until the array is assigned back.
            get
            {
                return string.IsNullOrEmpty(_NavigationSettings) ? null : (NavigationInfo[])SerializationManager.Deserialize(typeof(NavigationInfo[]), _NavigationSettings);
            }
            set
            {
                // Assigning null stores null. Any other array is serialised at the moment of
                // assignment, so later changes to that same array object are not captured.
                _NavigationSettings = value == null ? null : SerializationManager.Serialize(value);
            }
        }

        //public System.Nullable<System.Guid> ValidationCode
        protected System.Nullable<System.Guid> _ValidationCode;
        // A nullable Guid maps to the nullable uniqueidentifier column; null stands for no value
        // stored.
        public System.Nullable<System.Guid> ValidationCode
        {
            get
            {
                return _ValidationCode;
            }
            set
            {
                _ValidationCode = value;
            }
        }

        //public System.Collections.Specialized.NameValueCollection OtherSettings
        protected string _OtherSettings;
        public NameValueCollection OtherSettings
        {
            get
            {
                // Like NavigationSettings, each read returns a newly deserialised collection.
                // settings.OtherSettings["k"] = "v" changes only that copy, so the working pattern
                // is to read it into a variable, change it, then assign it back.
                return string.IsNullOrEmpty(_OtherSettings) ? null : (NameValueCollection)SerializationManager.Deserialize(typeof(NameValueCollection), _OtherSettings);
            }
            set
            {
                // The collection is serialised when assigned, and null clears the stored text,
                // which the getter then reads back as null.
                _OtherSettings = value == null ? null : SerializationManager.Serialize(value);
            }
        }

        #endregion

        #region Methods

        // Delegates to BaseEntity; no Settings field is combined into the hash here.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //Alias Method
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        // The shared unaliased column set; the User and Employee sets reached from it are also
        // built with a null alias.
        public static __Columns @_ = new __Columns();

        // Every mapped property has a PropertyItem handle except User and Employee, which return
        // the related entities' column sets instead.
        public new class __Columns : IColumns
        {
            protected string aliasName;

            //public System.Guid ID //Primary Key
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Settings");
            public PropertyItem ID
            {
                get { return _ID; }
            }

            //public User User //ID-->ID; ReverseQuery;
            public User.__Columns User
            {
                // Builds a new User.__Columns on each access and passes this set's aliasName, so
                // the related columns share the alias.
                get { return new User.__Columns(aliasName); }
            }

            //public Employee Employee //ID-->ID; ReverseQuery;
            public Employee.__Columns Employee
            {
                // Like User, this returns a fresh Employee.__Columns carrying the same aliasName.
                get { return new Employee.__Columns(aliasName); }
            }

            //public System.Nullable<bool> RunWhenStart
            protected PropertyItem _RunWhenStart = new PropertyItem("RunWhenStart", "Rennoria.Entities.Settings");
            public PropertyItem RunWhenStart
            {
                get { return _RunWhenStart; }
            }

            //public System.Nullable<bool> OpenEventRoomWhenLogin
            protected PropertyItem _OpenEventRoomWhenLogin = new PropertyItem("OpenEventRoomWhenLogin", "Rennoria.Entities.Settings");
            public PropertyItem OpenEventRoomWhenLogin
            {
                get { return _OpenEventRoomWhenLogin; }
            }

            //public System.Nullable<bool> OpenChatWhenLogin
            protected PropertyItem _OpenChatWhenLogin = new PropertyItem("OpenChatWhenLogin", "Rennoria.Entities.Settings");
            public PropertyItem OpenChatWhenLogin
            {
                get { return _OpenChatWhenLogin; }
            }

            //public System.Nullable<bool> IsInternetVersion
            protected PropertyItem _IsInternetVersion = new PropertyItem("IsInternetVersion", "Rennoria.Entities.Settings");
            public PropertyItem IsInternetVersion
            {
                get { return _IsInternetVersion; }
            }

            //public Rennoria.Interfaces.MailSettings MailSettings
            protected PropertyItem _MailSettings = new PropertyItem("MailSettings", "Rennoria.Entities.Settings");
            public PropertyItem MailSettings
            {
                get { return _MailSettings; }
            }

            //public Rennoria.Interfaces.EyeGuardSettings EyeGuardSettings
            protected PropertyItem _EyeGuardSettings = new PropertyItem("EyeGuardSettings", "Rennoria.Entities.Settings");
            public PropertyItem EyeGuardSettings
            {
                get { return _EyeGuardSettings; }
            }

            //public Rennoria.Interfaces.NavigationInfo[] NavigationSettings
            protected PropertyItem _NavigationSettings = new PropertyItem("NavigationSettings", "Rennoria.Entities.Settings");
            public PropertyItem NavigationSettings
            {
                get { return _NavigationSettings; }
            }

            //public System.Nullable<System.Guid> ValidationCode
            protected PropertyItem _ValidationCode = new PropertyItem("ValidationCode", "Rennoria.Entities.Settings");
            public PropertyItem ValidationCode
            {
                get { return _ValidationCode; }
            }

            //public System.Collections.Specialized.NameValueCollection OtherSettings
            protected PropertyItem _OtherSettings = new PropertyItem("OtherSettings", "Rennoria.Entities.Settings");
            public PropertyItem OtherSettings
            {
                get { return _OtherSettings; }
            }

            public __Columns()
            { }
            /// <summary>
            /// The field initializers first build unaliased items for all ten columns; this body
            /// swaps each one for an aliased item. Example: Settings.__Alias("s") gives a set whose
            /// ID and OtherSettings carry "s" and whose User property returns a User.__Columns
            /// built with "s".
            /// </summary>
            public __Columns(string aliasName)
            {
                // aliasName is stored so that the User and Employee getters can pass it on to the
                // column sets they create.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Settings", aliasName);
                _RunWhenStart = new PropertyItem("RunWhenStart", "Rennoria.Entities.Settings", aliasName);
                _OpenEventRoomWhenLogin = new PropertyItem("OpenEventRoomWhenLogin", "Rennoria.Entities.Settings", aliasName);
                _OpenChatWhenLogin = new PropertyItem("OpenChatWhenLogin", "Rennoria.Entities.Settings", aliasName);
                _IsInternetVersion = new PropertyItem("IsInternetVersion", "Rennoria.Entities.Settings", aliasName);
                _MailSettings = new PropertyItem("MailSettings", "Rennoria.Entities.Settings", aliasName);
                _EyeGuardSettings = new PropertyItem("EyeGuardSettings", "Rennoria.Entities.Settings", aliasName);
                _NavigationSettings = new PropertyItem("NavigationSettings", "Rennoria.Entities.Settings", aliasName);
                _ValidationCode = new PropertyItem("ValidationCode", "Rennoria.Entities.Settings", aliasName);
                _OtherSettings = new PropertyItem("OtherSettings", "Rennoria.Entities.Settings", aliasName);
            }
        }

        #endregion
    }
}
