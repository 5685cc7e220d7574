using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Object of one of User entity.
	/// </summary>
	[Serializable]
	[EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.User"" mappingName=""User"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""MemberID"" type=""System.Int32"" mappingName=""MemberID"" sqlType=""int"" />
    <Property name=""UIN"" type=""System.String"" mappingName=""UIN"" sqlType=""nvarchar(127)"" />
    <Property name=""Name"" type=""System.String"" mappingName=""Name"" sqlType=""nvarchar(127)"" />
    <Property name=""AccountType"" type=""System.Byte"" mappingName=""AccountType"" sqlType=""tinyint"" />
    <Property name=""DateCreated"" type=""System.DateTime"" sqlDefaultValue=""GetDate()"" mappingName=""DateCreated"" sqlType=""datetime"" />
    <Property name=""Email"" type=""System.String"" mappingName=""Email"" sqlType=""nvarchar(127)"" />
    <Property name=""Mobile"" type=""System.String"" mappingName=""Mobile"" sqlType=""nvarchar(127)"" />
    <Property name=""Status"" type=""System.Byte"" mappingName=""Status"" sqlType=""tinyint"" />
    <Property name=""ActivationKey"" type=""System.Nullable`1[System.Guid]"" mappingName=""ActivationKey"" sqlType=""uniqueidentifier"" />
    <Property name=""Key"" type=""System.String"" mappingName=""Key"" sqlType=""nvarchar(127)"" />
    <Property name=""Attachments"" type=""Rennoria.Entities.AttachmentArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Attachment"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""Attachments"" />
    <Property name=""Calendars"" type=""Rennoria.Entities.CalendarArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""Calendars"" />
    <Property name=""CompanyInformation"" type=""Rennoria.Entities.CompanyInformation"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{UserID} = @ID"" queryType=""PkQuery"" relatedType=""Rennoria.Entities.CompanyInformation"" relatedForeignKey=""UserID"" isSerializationIgnore=""true"" mappingName=""CompanyInformation"" />
    <Property name=""OwnCustomers"" type=""Rennoria.Entities.CustomerArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""OwnCustomers"" />
    <Property name=""HumanResources"" type=""Rennoria.Entities.HumanResourceArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""HumanResources"" />
    <Property name=""HumanResourceCategories"" type=""Rennoria.Entities.HumanResourceCategoryArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.HumanResourceCategory"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""HumanResourceCategories"" />
    <Property name=""Memos"" type=""Rennoria.Entities.MemoArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Memo"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""Memos"" />
    <Property name=""Notifications"" type=""Rennoria.Entities.NotificationArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Notification"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""Notifications"" />
    <Property name=""Products"" type=""Rennoria.Entities.ProductArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Product"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""Products"" />
    <Property name=""ProductCategories"" type=""Rennoria.Entities.ProductCategoryArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.ProductCategory"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""ProductCategories"" />
    <Property name=""SecurityQuestions"" type=""Rennoria.Entities.SecurityQuestionArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.SecurityQuestion"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""SecurityQuestions"" />
    <Property name=""MailAddresses"" type=""Rennoria.Entities.MailAddressArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.MailAddress"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""MailAddresses"" />
    <Property name=""SmsCategories"" type=""Rennoria.Entities.SmsCategoryArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.SmsCategory"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""SmsCategories"" />
    <Property name=""SmsTemplates"" type=""Rennoria.Entities.SmsTemplateArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.SmsTemplate"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""SmsTemplates"" />
    <Property name=""Properties"" type=""Rennoria.Entities.PropertyArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Property"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""Properties"" />
    <Property name=""VisitCurves"" type=""Rennoria.Entities.VisitCurveArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.VisitCurve"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""VisitCurves"" />
    <Property name=""Settings"" type=""Rennoria.Entities.Settings"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @ID"" queryType=""PkQuery"" relatedType=""Rennoria.Entities.Settings"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""Settings"" />
    <Property name=""Profile"" type=""Rennoria.Entities.UserProfile"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{UserID} = @ID"" queryType=""PkQuery"" relatedType=""Rennoria.Entities.UserProfile"" relatedForeignKey=""UserID"" mappingName=""Profile"" />
    <Property name=""Points"" type=""Rennoria.Entities.UserPoints"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{UserID} = @ID"" queryType=""PkQuery"" relatedType=""Rennoria.Entities.UserPoints"" relatedForeignKey=""UserID"" mappingName=""Points"" />
    <Property name=""MailTemplates"" type=""Rennoria.Entities.MailTemplateArrayList"" isReadOnly=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.MailTemplate"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""MailTemplates"" />
    <Property name=""NoteCategories"" type=""Rennoria.Entities.NoteCategoryArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{User} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.NoteCategory"" relatedForeignKey=""User"" isSerializationIgnore=""true"" mappingName=""NoteCategories"" />
  </Properties>
</EntityConfiguration>")]
	public class User : BaseEntity, IUser
	{
	#region Fields

		/// <summary>
		/// Backing fields for the user's own columns and for the related lists and single records.
		/// The related members are exposed as settable properties below.
		/// </summary>
		protected System.Guid _ID;
		protected int _MemberID;
		protected string _UIN;
		protected string _Name;
		protected byte _AccountType;
		protected System.DateTime _DateCreated;
		protected string _Email;
		protected string _Mobile;
		/// <summary>
		/// Status and AccountType are single bytes, so each holds values from 0 to 255 only.
		/// </summary>
		protected byte _Status;
		/// <summary>
		/// Nullable, so a user may have no activation key at all.
		/// </summary>
		protected System.Nullable<System.Guid> _ActivationKey;
		protected string _Key;
		protected AttachmentArrayList _Attachments;
		protected CalendarArrayList _Calendars;
		protected CompanyInformation _CompanyInformation;
		protected CustomerArrayList _OwnCustomers;
		protected HumanResourceArrayList _HumanResources;
		protected HumanResourceCategoryArrayList _HumanResourceCategories;
		protected MemoArrayList _Memos;
		protected NotificationArrayList _Notifications;
		protected ProductArrayList _Products;
		protected ProductCategoryArrayList _ProductCategories;
		protected SecurityQuestionArrayList _SecurityQuestions;
		protected MailAddressArrayList _MailAddresses;
		protected SmsCategoryArrayList _SmsCategories;
		protected SmsTemplateArrayList _SmsTemplates;
		protected PropertyArrayList _Properties;
		protected VisitCurveArrayList _VisitCurves;
		protected Settings _Settings;
		protected UserProfile _Profile;
		protected UserPoints _Points;
		protected MailTemplateArrayList _MailTemplates;
		protected NoteCategoryArrayList _NoteCategories;

		/// <summary>
		/// Shared, unaliased column set for user queries. It is created once by the static
		/// constructor.
		/// </summary>
		public static __Columns _;

	#endregion

	#region Constructors

		public User()
		{
		}

		/// <summary>
		/// Runs before User._ is first read. The column sets of Attachment and other entities
		/// return this instance when they have no alias.
		/// </summary>
		static User()
		{
			_ = new __Columns();
		}
	#endregion

	#region Basic Property Members

		/// <summary>
		///	Get the value of ID property
		/// </summary>
		public System.Guid ID
		{
			get { return this._ID; }
			set { this._ID = value; }
		}

		/// <summary>
		///	Get the value of MemberID property
		/// </summary>
		public int MemberID
		{
			get { return this._MemberID; }
			set { this._MemberID = value; }
		}

		/// <summary>
		///	Get the value of UIN property
		/// </summary>
		public string UIN
		{
			get { return this._UIN; }
			set { this._UIN = value; }
		}

		/// <summary>
		///	Get the value of Name property
		/// </summary>
		public string Name
		{
			get { return this._Name; }
			set { this._Name = value; }
		}

		/// <summary>
		///	Get the value of AccountType property
		/// </summary>
		public byte AccountType
		{
			// Returned as a raw byte with no enum, so callers interpret the number themselves.
			get { return this._AccountType; }
			set { this._AccountType = value; }
		}

		/// <summary>
		///	Get the value of DateCreated property
		/// </summary>
		public System.DateTime DateCreated
		{
			get { return this._DateCreated; }
			set { this._DateCreated = value; }
		}

		/// <summary>
		///	Get the value of Email property
		/// </summary>
		public string Email
		{
			get { return this._Email; }
			set { this._Email = value; }
		}

		/// <summary>
		///	Get the value of Mobile property
		/// </summary>
		public string Mobile
		{
			get { return this._Mobile; }
			set { this._Mobile = value; }
		}

		/// <summary>
		///	Get the value of Status property
		/// </summary>
		public byte Status
		{
			get { return this._Status; }
			set { this._Status = value; }
		}

		/// <summary>
		///	Get the value of ActivationKey property
		/// </summary>
		public System.Nullable<System.Guid> ActivationKey
		{
			// Null means no key is set. Compare with HasValue rather than against a default Guid.
			get { return this._ActivationKey; }
			set { this._ActivationKey = value; }
		}

		/// <summary>
		///	Get the value of Key property
		/// </summary>
		public string Key
		{
			get { return this._Key; }
			set { this._Key = value; }
		}

		/// <summary>
		///	Get or set the value of Attachments property
		/// </summary>
		[XmlIgnore]
		public AttachmentArrayList Attachments{get;set;}

		/// <summary>
		///	Get or set the value of Calendars property
		/// </summary>
		[XmlIgnore]
		public CalendarArrayList Calendars{get;set;}

		/// <summary>
		///	Get or set the value of CompanyInformation property
		/// </summary>
		[XmlIgnore]
		public CompanyInformation CompanyInformation{get;set;}

		/// <summary>
		///	Get or set the value of OwnCustomers property
		/// </summary>
		[XmlIgnore]
		public CustomerArrayList OwnCustomers{get;set;}

		/// <summary>
		///	Get or set the value of HumanResources property
		/// </summary>
		[XmlIgnore]
		public HumanResourceArrayList HumanResources{get;set;}

		/// <summary>
		///	Get or set the value of HumanResourceCategories property
		/// </summary>
		[XmlIgnore]
		public HumanResourceCategoryArrayList HumanResourceCategories{get;set;}

		/// <summary>
		///	Get or set the value of Memos property
		/// </summary>
		[XmlIgnore]
		public MemoArrayList Memos{get;set;}

		/// <summary>
		///	Get or set the value of Notifications property
		/// </summary>
		[XmlIgnore]
		public NotificationArrayList Notifications{get;set;}

		/// <summary>
		///	Get or set the value of Products property
		/// </summary>
		[XmlIgnore]
		public ProductArrayList Products{get;set;}

		/// <summary>
		///	Get or set the value of ProductCategories property
		/// </summary>
		[XmlIgnore]
		public ProductCategoryArrayList ProductCategories{get;set;}

		/// <summary>
		///	Get or set the value of SecurityQuestions property
		/// </summary>
		[XmlIgnore]
		public SecurityQuestionArrayList SecurityQuestions{get;set;}

		/// <summary>
		///	Get or set the value of MailAddresses property
		/// </summary>
		[XmlIgnore]
		public MailAddressArrayList MailAddresses{get;set;}

		/// <summary>
		///	Get or set the value of SmsCategories property
		/// </summary>
		[XmlIgnore]
		public SmsCategoryArrayList SmsCategories{get;set;}

		/// <summary>
		///	Get or set the value of SmsTemplates property
		/// </summary>
		[XmlIgnore]
		public SmsTemplateArrayList SmsTemplates{get;set;}

		/// <summary>
		///	Get or set the value of Properties property
		/// </summary>
		[XmlIgnore]
		public PropertyArrayList Properties{get;set;}

		/// <summary>
		///	Get or set the value of VisitCurves property
		/// </summary>
		[XmlIgnore]
		public VisitCurveArrayList VisitCurves{get;set;}

		/// <summary>
		///	Get or set the value of Settings property
		/// </summary>
		[XmlIgnore]
		public Settings Settings{get;set;}

		/// <summary>
		///	Get or set the value of Profile property
		/// </summary>
		public UserProfile Profile{get;set;}

		/// <summary>
		///	Get or set the value of Points property
		/// </summary>
		public UserPoints Points{get;set;}

		/// <summary>
		///	Get the value of MailTemplates property
		/// </summary>
		[XmlIgnore]
		public MailTemplateArrayList MailTemplates
		{
			// Has no setter, unlike the neighbouring lists, so code cannot assign it through this
			// class.
			get
			{
				if (this._MailTemplates == null)
				{
					LoadProperty("MailTemplates", null, 1);
				}
				return this._MailTemplates;
			}
		}

		/// <summary>
		///	Get or set the value of NoteCategories property
		/// </summary>
		[XmlIgnore]
		public NoteCategoryArrayList NoteCategories{get;set;}
	#endregion

	

	#region Generate Hash Code
		public override int GetHashCode()
		{
			// The hash comes from BaseEntity and must stay consistent with its equality.
			return base.GetHashCode();
		}

	#endregion

	#region Alias Support Methods

		public static __Columns __Alias(string aliasName)
		{
			// Returns a new aliased column set on each call. Nested column sets below pass the
			// same alias on to related entities.
			return new __Columns(aliasName);
		}

	#endregion

	#region Explicit Interface Property Realization

		/// <summary>
		/// Explicit implementations expose the concrete lists through IUser as IEntityArrayList of
		/// the interface type. They offer only a getter, so IUser callers cannot replace a list.
		/// </summary>
		IEntityArrayList<IAttachment> IUser.Attachments
		{
			get
			{
				return Attachments;
			}
		}

		IEntityArrayList<ICalendar> IUser.Calendars
		{
			get
			{
				return Calendars;
			}
		}

		IEntityArrayList<IHumanResource> IUser.HumanResources
		{
			get
			{
				return HumanResources;
			}
		}

		IEntityArrayList<IHumanResourceCategory> IUser.HumanResourceCategories
		{
			get
			{
				return HumanResourceCategories;
			}
		}

		IEntityArrayList<IMemo> IUser.Memos
		{
			get
			{
				return Memos;
			}
		}

		IEntityArrayList<INotification> IUser.Notifications
		{
			get
			{
				return Notifications;
			}
		}

		IEntityArrayList<ICustomer> IUser.OwnCustomers
		{
			get
			{
				return OwnCustomers;
			}
		}

		IEntityArrayList<IProduct> IUser.Products
		{
			get
			{
				return Products;
			}
		}

		IEntityArrayList<ISecurityQuestion> IUser.SecurityQuestions
		{
			get
			{
				return SecurityQuestions;
			}
		}

		/// <summary>
		/// Settable through IUser. A value that is not a UserProfile throws InvalidCastException at
		/// the cast.
		/// </summary>
		IUserProfile IUser.Profile
		{
			get
			{
				return Profile;
			}
			set
			{
				Profile = ((UserProfile)(value));
			}
		}

		/// <summary>
		/// Read-only through IUser, although the public property on the class can be set.
		/// </summary>
		ICompanyInformation IUser.CompanyInformation => CompanyInformation;

		/// <summary>
		/// Settable through IUser. A value that is not a Settings throws InvalidCastException at
		/// the cast.
		/// </summary>
		ISettings IUser.Settings
		{
			get
			{
				return Settings;
			}
			set
			{
				Settings = ((Settings)(value));
			}
		}
		/// <summary>
		/// Password has no backing field and no column descriptor in __Columns, so it cannot be
		/// used in column-based queries built from User._.
		/// </summary>
		public string Password{get;set;}

		IEntityArrayList<IMailAddress> IUser.MailAddresses
		{
			get
			{
				return MailAddresses;
			}
		}

		IEntityArrayList<ISmsCategory> IUser.SmsCategories
		{
			get
			{
				return SmsCategories;
			}
		}

		IEntityArrayList<ISmsTemplate> IUser.SmsTemplates
		{
			get
			{
				return SmsTemplates;
			}
		}

		IEntityArrayList<IProperty> IUser.Properties
		{
			get
			{
				return Properties;
			}
		}

		IEntityArrayList<IVisitCurve> IUser.VisitCurves
		{
			get
			{
				return VisitCurves;
			}
		}

		IEntityArrayList<IMailTemplate> IUser.MailTemplates
		{
			get
			{
				return MailTemplates;
			}
		}

	#endregion

	#region Accesser For Reference Entity

		/// <summary>
		/// Get the list of AccountingSubject objects with ExpandSubjectID equal to current object's ID.
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public IEntityArrayList<IAccountingSubject> AccountingSubjects
		{
			get;
			set;
		}

		/// <summary>
		/// Get the list of MemberHousehold objects with User equal to current object's ID.
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public IEntityArrayList<IMemberHousehold> MemberHouseholds
		{
			get;
			set;
		}

		/// <summary>
		/// Get the list of IncomeExpense objects with User equal to current object's ID.
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public IEntityArrayList<IIncomeExpense> IncomeExpenses
		{
			get;
			set;
		}

	#endregion

	#region Constructor And Fields Column Usage
		/// <summary>
		/// User columns' name collection.
		/// </summary>
		public class __Columns : IColumns
		{
			/// <summary>
			/// Null or empty means unaliased. In that case nested properties return each related
			/// entity's shared column set.
			/// </summary>
			protected string aliasName;
			public __Columns()
			{
			}
			public __Columns(string aliasName)
			{
				// Every nested column set below reuses this alias for the related entity's
				// columns.
				this.aliasName = aliasName;
				_ID = new PropertyItem("ID", "Rennoria.Entities.User", aliasName);
				_MemberID = new PropertyItem("MemberID", "Rennoria.Entities.User", aliasName);
				_UIN = new PropertyItem("UIN", "Rennoria.Entities.User", aliasName);
				_Name = new PropertyItem("Name", "Rennoria.Entities.User", aliasName);
				_AccountType = new PropertyItem("AccountType", "Rennoria.Entities.User", aliasName);
				_DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.User", aliasName);
				_Email = new PropertyItem("Email", "Rennoria.Entities.User", aliasName);
				_Mobile = new PropertyItem("Mobile", "Rennoria.Entities.User", aliasName);
				_Status = new PropertyItem("Status", "Rennoria.Entities.User", aliasName);
				_ActivationKey = new PropertyItem("ActivationKey", "Rennoria.Entities.User", aliasName);
				_Key = new PropertyItem("Key", "Rennoria.Entities.User", aliasName);
			}
			/// <summary>
			/// Columns joined under aliasName on wrappedColumn, the joining entity's key to User.
			/// </summary>
			public __Columns(string aliasName, PropertyItem wrappedColumn) : this(aliasName)
			{
				this.WrappedColumn = wrappedColumn;
			}
			public PropertyItem WrappedColumn { get; set; }
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ID column.</para>
		/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ID column.</para>
		/// </summary>
			public PropertyItem ID
			{
			// The name passed must match the entity property name and the full type name, or the
			// query cannot resolve the column.
			get { return this._ID; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the MemberID column.</para>
		/// </summary>
			protected PropertyItem _MemberID = new PropertyItem("MemberID", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the MemberID column.</para>
		/// </summary>
			public PropertyItem MemberID
			{
			get { return this._MemberID; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the UIN column.</para>
		/// </summary>
			protected PropertyItem _UIN = new PropertyItem("UIN", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the UIN column.</para>
		/// </summary>
			public PropertyItem UIN
			{
			get { return this._UIN; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Name column.</para>
		/// </summary>
			protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Name column.</para>
		/// </summary>
			public PropertyItem Name
			{
			get { return this._Name; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the AccountType column.</para>
		/// </summary>
			protected PropertyItem _AccountType = new PropertyItem("AccountType", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the AccountType column.</para>
		/// </summary>
			public PropertyItem AccountType
			{
			get { return this._AccountType; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the DateCreated column.</para>
		/// </summary>
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the DateCreated column.</para>
		/// </summary>
			public PropertyItem DateCreated
			{
			get { return this._DateCreated; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Email column.</para>
		/// </summary>
			protected PropertyItem _Email = new PropertyItem("Email", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Email column.</para>
		/// </summary>
			public PropertyItem Email
			{
			get { return this._Email; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Mobile column.</para>
		/// </summary>
			protected PropertyItem _Mobile = new PropertyItem("Mobile", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Mobile column.</para>
		/// </summary>
			public PropertyItem Mobile
			{
			get { return this._Mobile; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Status column.</para>
		/// </summary>
			protected PropertyItem _Status = new PropertyItem("Status", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Status column.</para>
		/// </summary>
			public PropertyItem Status
			{
			// Refers to a one-byte column, so filter values must fit in 0 to 255.
			get { return this._Status; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ActivationKey column.</para>
		/// </summary>
			protected PropertyItem _ActivationKey = new PropertyItem("ActivationKey", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ActivationKey column.</para>
		/// </summary>
			public PropertyItem ActivationKey
			{
			// Refers to a nullable column. Filtering for users with no key means testing for null,
			// not for a value.
			get { return this._ActivationKey; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Key column.</para>
		/// </summary>
			protected PropertyItem _Key = new PropertyItem("Key", "Rennoria.Entities.User");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Key column.</para>
		/// </summary>
			public PropertyItem Key
			{
			get { return this._Key; }
			}
		/// <summary>
		/// Gives the related entity's columns for joins. Each access without an alias returns the
		/// shared instance. With an alias it returns a new set under the user's alias.
		/// </summary>
		public CompanyInformation.__Columns CompanyInformation
		{
			get
			{
				// An empty string is treated the same as null, so __Alias("") behaves as
				// unaliased.
				if(string.IsNullOrEmpty(aliasName))
				{
					return global::Rennoria.Entities.CompanyInformation._;
				}
				else
				{
					return global::Rennoria.Entities.CompanyInformation.__Alias(@aliasName);
				}
			}
		}

		public Settings.__Columns Settings
		{
			get
			{
				if(string.IsNullOrEmpty(aliasName))
				{
					return global::Rennoria.Entities.Settings._;
				}
				else
				{
					return global::Rennoria.Entities.Settings.__Alias(@aliasName);
				}
			}
		}

		/// <summary>
		/// Uses the same alias rule as CompanyInformation. Joining several of these in one query
		/// means they share the user's alias name.
		/// </summary>
		public UserProfile.__Columns Profile
		{
			get
			{
				if(string.IsNullOrEmpty(aliasName))
				{
					return global::Rennoria.Entities.UserProfile._;
				}
				else
				{
					return global::Rennoria.Entities.UserProfile.__Alias(@aliasName);
				}
			}
		}

		/// <summary>
		/// Like the others, this builds a new aliased set on each access when an alias is present.
		/// Repeated reads do not return the same instance.
		/// </summary>
		public UserPoints.__Columns Points
		{
			get
			{
				if(string.IsNullOrEmpty(aliasName))
				{
					return global::Rennoria.Entities.UserPoints._;
				}
				else
				{
					return global::Rennoria.Entities.UserPoints.__Alias(@aliasName);
				}
			}
		}

		}

	#endregion
	}
}
