using System;
using System.Collections.Generic;
using Rennoria.Interfaces;
using NBear.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Rennoria.Entities
{
	#region HumanResource Entity

	[Serializable]
	public partial class HumanResource : BaseEntity, Rennoria.Interfaces.IEntity, ICheckable, IEditableObject, IHumanResource
	{
		#region Members

		// Fields

		/// <summary>
		/// Property:ID
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Guid _ID;

		/// <summary>
		/// Property:User
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected User _User;

		/// <summary>
		/// This holds the stored key of the user, and UserID reads it. Setting the User property
		/// does not touch it, so the key and the object can differ until something else syncs them.
		/// </summary>
		protected Guid? _User_ID;

		/// <summary>
		/// Property:Employee
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Employee _Employee;

		/// <summary>
		/// This is the stored employee key, read by EmployeeID. It is not updated by the Employee
		/// property setter.
		/// </summary>
		protected Guid? _Employee_ID;

		/// <summary>
		/// Property:Address
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Address _Address;

		/// <summary>
		/// This is the stored address key, read by AddressID. It is independent of the Address
		/// object property.
		/// </summary>
		protected Guid? _Address_ID;

		/// <summary>
		/// Property:Category
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected HumanResourceCategory _Category;

		/// <summary>
		/// This is the stored category key, read by CategoryID. It is independent of the Category
		/// object property.
		/// </summary>
		protected Guid? _Category_ID;

		/// <summary>
		/// Property:Customer
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Customer _Customer;

		/// <summary>
		/// This is the stored customer key, read by CustomerID. It is independent of the Customer
		/// object property.
		/// </summary>
		protected Guid? _Customer_ID;

		/// <summary>
		/// Property:HomeContact
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Contact _HomeContact;

		/// <summary>
		/// This is the stored home contact key, read by HomeContactID. It is independent of the
		/// HomeContact object property.
		/// </summary>
		protected Guid? _HomeContact_ID;

		/// <summary>
		/// Property:OfficeContact
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Contact _OfficeContact;

		/// <summary>
		/// This is the stored office contact key, read by OfficeContactID. It is independent of the
		/// OfficeContact object property.
		/// </summary>
		protected Guid? _OfficeContact_ID;

		/// <summary>
		/// Property:PersonalContact
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Contact _PersonalContact;

		/// <summary>
		/// This is the stored personal contact key, read by PersonalContactID. It is independent of
		/// the PersonalContact object property.
		/// </summary>
		protected Guid? _PersonalContact_ID;

		/// <summary>
		/// Property:Name
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Name;

		/// <summary>
		/// Property:NumOfTime
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected int? _NumOfTime;

		/// <summary>
		/// Property:FirstDate
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected DateTime? _FirstDate;

		/// <summary>
		/// Property:CurveRemindDate
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected DateTime? _CurveRemindDate;

		/// <summary>
		/// Property:Age
		/// 属性：公共
		/// 标签：无
		/// 描述：年龄
		/// </summary>
		protected int? _Age;

		/// <summary>
		/// Property:BankAccount
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _BankAccount;

		/// <summary>
		/// Property:Birthday
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected DateTime? _Birthday;

		/// <summary>
		/// Property:BirtLunisolarCalendar
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _BirtLunisolarCalendar;

		/// <summary>
		/// Property:BloodType
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _BloodType;

		/// <summary>
		/// Property:AheadMinutes
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected int? _AheadMinutes;

		/// <summary>
		/// Property:ChildrenAges
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ChildrenAges;

		/// <summary>
		/// Property:ChildrenEdicatopm
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ChildrenEdicatopm;

		/// <summary>
		/// Property:ChildrenFancy
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ChildrenFancy;

		/// <summary>
		/// Property:ChildrenName
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ChildrenName;

		/// <summary>
		/// Property:Company
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Company;

		/// <summary>
		/// Property:CompanyPosition
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CompanyPosition;

		/// <summary>
		/// Property:CompanyReputation
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CompanyReputation;

		/// <summary>
		/// Property:Complacent
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Complacent;

		/// <summary>
		/// Property:Constellation
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Constellation;

		/// <summary>
		/// Property:CoreRequirement
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CoreRequirement;

		/// <summary>
		/// Property:CreateAccount
		/// 属性：公共
		/// 标签：无
		/// 描述：QQ
		/// </summary>
		protected string _CreateAccount;

		/// <summary>
		/// Property:CrucialQuestion
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CrucialQuestion;

		/// <summary>
		/// Property:CustomerAttitudeMyCompany
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomerAttitudeMyCompany;

		/// <summary>
		/// Property:CustomerAttitudeSelfCompany
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomerAttitudeSelfCompany;

		/// <summary>
		/// Property:CustomerPotential
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomerPotential;

		/// <summary>
		/// Property:CustomerSource
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomerSource;

		/// <summary>
		/// Property:CustomerStatus
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomerStatus;

		/// <summary>
		/// Property:CustomerType
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomerType;

		/// <summary>
		/// Property:DegreeAttitude
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _DegreeAttitude;

		/// <summary>
		/// Property:Deptment
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Deptment;

		/// <summary>
		/// Property:DisplayMarriageDay
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected bool? _DisplayMarriageDay;

		/// <summary>
		/// Property:DrinkHabool
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _DrinkHabool;

		/// <summary>
		/// Property:ExcelledSports
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ExcelledSports;

		/// <summary>
		/// Property:Features
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Features;

		/// <summary>
		/// Property:FoodHabool
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _FoodHabool;

		/// <summary>
		/// Property:ForwardDay
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ForwardDay;

		/// <summary>
		/// Property:ForwardPeriod
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected int? _ForwardPeriod;

		/// <summary>
		/// Property:Gender
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Gender;

		/// <summary>
		/// Property:Grade
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Grade;

		/// <summary>
		/// Property:GraduateSchool
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _GraduateSchool;

		/// <summary>
		/// Property:GraduationTime
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected DateTime? _GraduationTime;

		/// <summary>
		/// Property:HeadImgPath
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _HeadImgPath;

		/// <summary>
		/// Property:Health
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Health;

		/// <summary>
		/// Property:HighestDegree
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _HighestDegree;

		/// <summary>
		/// Property:HistoryResidence
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _HistoryResidence;

		/// <summary>
		/// Property:HumanRemind
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected bool _HumanRemind;

		/// <summary>
		/// Property:InSchoolFun
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InSchoolFun;

		/// <summary>
		/// Property:Interest
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Interest;

		/// <summary>
		/// Property:InterestBook
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestBook;

		/// <summary>
		/// Property:InterestFood
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestFood;

		/// <summary>
		/// Property:InterestGoods
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestGoods;

		/// <summary>
		/// Property:InterestInebriant
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestInebriant;

		/// <summary>
		/// Property:InterestSmoke
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestSmoke;

		/// <summary>
		/// Property:InterestSports
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestSports;

		/// <summary>
		/// Property:InterestTopic
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _InterestTopic;

		/// <summary>
		/// Property:IsLunar
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _IsLunar;

		/// <summary>
		/// Property:JoiningClubs
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _JoiningClubs;

		/// <summary>
		/// Property:Label
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Label;

		/// <summary>
		/// Property:LongDesire
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _LongDesire;

		/// <summary>
		/// Property:MaritalStatus
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _MaritalStatus;

		/// <summary>
		/// Property:MarriageDay
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected DateTime? _MarriageDay;

		/// <summary>
		/// Property:Memo
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Memo;

		/// <summary>
		/// Property:MiddleSchool
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _MiddleSchool;

		/// <summary>
		/// Property:Military
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Military;

		/// <summary>
		/// Property:MilitaryRank
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _MilitaryRank;

		/// <summary>
		/// Property:Nationality
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Nationality;

		/// <summary>
		/// Property:NativePlace
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _NativePlace;

		/// <summary>
		/// Property:NearDesire
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _NearDesire;

		/// <summary>
		/// Property:NetworkUrl
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _NetworkUrl;

		/// <summary>
		/// Property:Nickname
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Nickname;

		/// <summary>
		/// Property:OftenTalking
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _OftenTalking;

		/// <summary>
		/// Property:OtherEducation
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _OtherEducation;

		/// <summary>
		/// Property:OtherKnown
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _OtherKnown;

		/// <summary>
		/// Property:ParentsJob
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ParentsJob;

		/// <summary>
		/// Property:ParentsStatus
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ParentsStatus;

		/// <summary>
		/// Property:Position
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Position;

		/// <summary>
		/// Property:PreviousPost
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _PreviousPost;

		/// <summary>
		/// Property:ProfessionalTitle
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _ProfessionalTitle;

		/// <summary>
		/// Property:QQ
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _QQ;

		/// <summary>
		/// Property:RelationSurround
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _RelationSurround;

		/// <summary>
		/// Property:Remind
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected bool _Remind;

		/// <summary>
		/// Property:RemindText
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _RemindText;

		/// <summary>
		/// Property:RemindTime
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _RemindTime;

		/// <summary>
		/// Property:RestHabool
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _RestHabool;

		/// <summary>
		/// Property:SmokeHabit
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _SmokeHabit;

		/// <summary>
		/// Property:SpecialBackground
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _SpecialBackground;

		/// <summary>
		/// Property:Specialty
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _Specialty;

		/// <summary>
		/// Property:SpouseDegree
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _SpouseDegree;

		/// <summary>
		/// Property:SpouseFancy
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _SpouseFancy;

		/// <summary>
		/// Property:SpouseName
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _SpouseName;

		/// <summary>
		/// Property:SymbolicAnimal
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _SymbolicAnimal;

		/// <summary>
		/// Property:TabooTopic
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _TabooTopic;

		/// <summary>
		/// Property:TheSpeciality
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _TheSpeciality;

		/// <summary>
		/// Property:Type
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected int? _Type;
		
		/// <summary>
		/// Property:WhatImportment
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _WhatImportment;

		/// <summary>
		/// Property:WorkExperience
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _WorkExperience;

		/// <summary>
		/// Property:WorryQuestion
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _WorryQuestion;

		/// <summary>
		/// Property:CustomField1
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField1;

		/// <summary>
		/// Property:CustomField2
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField2;

		/// <summary>
		/// Property:CustomField3
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField3;

		/// <summary>
		/// Property:CustomField4
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField4;

		/// <summary>
		/// Property:CustomField5
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField5;

		/// <summary>
		/// Property:CustomField6
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField6;

		/// <summary>
		/// Property:CustomField7
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField7;

		/// <summary>
		/// Property:CustomField8
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField8;

		/// <summary>
		/// Property:CustomField9
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField9;

		/// <summary>
		/// Property:CustomField10
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField10;

		/// <summary>
		/// Property:CustomField11
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField11;

		/// <summary>
		/// Property:CustomField12
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected string _CustomField12;

		#endregion

		#region Members for one-to-many relationship
				protected ContactRecordArrayList _ContactRecords;
        protected PictureArrayList _Pictures;
        protected HumanResourceArrayList _SourceRelations;
        protected HumanResourceArrayList _TargetRelations;
        protected HumanResourceNotificationArrayList _HumanResourceNotifications;
        protected BirthdayNotificationArrayList _BirthdayNotifications;
        protected HumanResourceAttachmentArrayList _Attachments;
        protected VisitCurveArrayList _VisitCurves;
					#endregion

		/// <summary>
		/// Columns object for use in dynamic SQL
		/// </summary>
		public static HumanResource.__Columns _ = new HumanResource.__Columns();

		#region Constructors

		/// <summary>
		/// Nothing is initialised here. Reference fields and the collection lists start as null,
		/// the Remind and HumanRemind flags start as false, and the nullable values start without a
		/// value, so callers must null-check the lists before use.
		/// </summary>
		public HumanResource()
		{
		}



		#endregion
#region Public Properties

		/// <summary>
		/// ID
		/// </summary>
		public Guid ID
		{
			// ID has only a getter, so the key can only be set from inside the class hierarchy,
			// through the protected field.
			get { return _ID; }
		}

		/// <summary>
		/// User
		/// </summary>
		public Guid? UserID
		{
			get { return _User_ID; }
		}
		/// <summary>
		/// User
		/// </summary>
		[XmlIgnore]	
		public User User
		{
			// This auto-property keeps its own backing store. It does not read or write the
			// protected _User field or _User_ID.
			get;
			set;
		}


		/// <summary>
		/// Employee
		/// </summary>
		public Guid? EmployeeID
		{
			get { return _Employee_ID; }
		}
		/// <summary>
		/// Employee
		/// </summary>
		[XmlIgnore]	
		public Employee Employee
		{
			get;
			set;
		}


		/// <summary>
		/// Address
		/// </summary>
		public Guid? AddressID
		{
			get { return _Address_ID; }
		}
		/// <summary>
		/// Address
		/// </summary>
		public  Address Address
		{
			// Unlike User, Employee, Category and Customer, this has no XmlIgnore, so the address
			// object is written out with the record during XML serialization.
			get;
			set;
		}


		/// <summary>
		/// Category
		/// </summary>
		public Guid? CategoryID
		{
			get { return _Category_ID; }
		}
		/// <summary>
		/// Category
		/// </summary>
		[XmlIgnore]	
		public HumanResourceCategory Category
		{
			get;
			set;
		}


		/// <summary>
		/// Customer
		/// </summary>
		public Guid? CustomerID
		{
			get { return _Customer_ID; }
		}
		/// <summary>
		/// Customer
		/// </summary>
		[XmlIgnore]	
		public Customer Customer
		{
			get;
			set;
		}


		/// <summary>
		/// HomeContact
		/// </summary>
		public Guid? HomeContactID
		{
			get { return _HomeContact_ID; }
		}
		/// <summary>
		/// HomeContact
		/// </summary>
		public  Contact HomeContact
		{
			// This has no XmlIgnore, so the home contact is serialized together with the record.
			get;
			set;
		}


		/// <summary>
		/// OfficeContact
		/// </summary>
		public Guid? OfficeContactID
		{
			get { return _OfficeContact_ID; }
		}
		/// <summary>
		/// OfficeContact
		/// </summary>
		public  Contact OfficeContact
		{
			// This has no XmlIgnore, so the office contact is serialized together with the record.
			get;
			set;
		}


		/// <summary>
		/// PersonalContact
		/// </summary>
		public Guid? PersonalContactID
		{
			get { return _PersonalContact_ID; }
		}
		/// <summary>
		/// PersonalContact
		/// </summary>
		public  Contact PersonalContact
		{
			// This has no XmlIgnore, so the personal contact is serialized together with the
			// record.
			get;
			set;
		}


		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			// The scalar properties are read-only outward. Values reach them only through the
			// protected fields, from derived code or the base class.
			get { return _Name; }
		}

		/// <summary>
		/// NumOfTime
		/// </summary>
		public int? NumOfTime
		{
			get { return _NumOfTime; }
		}

		/// <summary>
		/// FirstDate
		/// </summary>
		public DateTime? FirstDate
		{
			get { return _FirstDate; }
		}

		/// <summary>
		/// CurveRemindDate
		/// </summary>
		public DateTime? CurveRemindDate
		{
			get { return _CurveRemindDate; }
		}

		/// <summary>
		/// Age
		/// </summary>
		public int? Age
		{
			get { return _Age; }
		}

		/// <summary>
		/// BankAccount
		/// </summary>
		public string BankAccount
		{
			get { return _BankAccount; }
		}

		/// <summary>
		/// Birthday
		/// </summary>
		public DateTime? Birthday
		{
			get { return _Birthday; }
		}

		/// <summary>
		/// BirtLunisolarCalendar
		/// </summary>
		public string BirtLunisolarCalendar
		{
			get { return _BirtLunisolarCalendar; }
		}

		/// <summary>
		/// BloodType
		/// </summary>
		public string BloodType
		{
			get { return _BloodType; }
		}

		/// <summary>
		/// AheadMinutes
		/// </summary>
		public int? AheadMinutes
		{
			get { return _AheadMinutes; }
		}

		/// <summary>
		/// ChildrenAges
		/// </summary>
		public string ChildrenAges
		{
			get { return _ChildrenAges; }
		}

		/// <summary>
		/// ChildrenEdicatopm
		/// </summary>
		public string ChildrenEdicatopm
		{
			get { return _ChildrenEdicatopm; }
		}

		/// <summary>
		/// ChildrenFancy
		/// </summary>
		public string ChildrenFancy
		{
			get { return _ChildrenFancy; }
		}

		/// <summary>
		/// ChildrenName
		/// </summary>
		public string ChildrenName
		{
			get { return _ChildrenName; }
		}

		/// <summary>
		/// Company
		/// </summary>
		public string Company
		{
			get { return _Company; }
		}

		/// <summary>
		/// CompanyPosition
		/// </summary>
		public string CompanyPosition
		{
			get { return _CompanyPosition; }
		}

		/// <summary>
		/// CompanyReputation
		/// </summary>
		public string CompanyReputation
		{
			get { return _CompanyReputation; }
		}

		/// <summary>
		/// Complacent
		/// </summary>
		public string Complacent
		{
			get { return _Complacent; }
		}

		/// <summary>
		/// Constellation
		/// </summary>
		public string Constellation
		{
			get { return _Constellation; }
		}

		/// <summary>
		/// CoreRequirement
		/// </summary>
		public string CoreRequirement
		{
			get { return _CoreRequirement; }
		}

		/// <summary>
		/// CreateAccount
		/// </summary>
		public string CreateAccount
		{
			get { return _CreateAccount; }
		}

		/// <summary>
		/// CrucialQuestion
		/// </summary>
		public string CrucialQuestion
		{
			get { return _CrucialQuestion; }
		}

		/// <summary>
		/// CustomerAttitudeMyCompany
		/// </summary>
		public string CustomerAttitudeMyCompany
		{
			get { return _CustomerAttitudeMyCompany; }
		}

		/// <summary>
		/// CustomerAttitudeSelfCompany
		/// </summary>
		public string CustomerAttitudeSelfCompany
		{
			get { return _CustomerAttitudeSelfCompany; }
		}

		/// <summary>
		/// CustomerPotential
		/// </summary>
		public string CustomerPotential
		{
			get { return _CustomerPotential; }
		}

		/// <summary>
		/// CustomerSource
		/// </summary>
		public string CustomerSource
		{
			get { return _CustomerSource; }
		}

		/// <summary>
		/// CustomerStatus
		/// </summary>
		public string CustomerStatus
		{
			get { return _CustomerStatus; }
		}

		/// <summary>
		/// CustomerType
		/// </summary>
		public string CustomerType
		{
			get { return _CustomerType; }
		}

		/// <summary>
		/// DegreeAttitude
		/// </summary>
		public string DegreeAttitude
		{
			get { return _DegreeAttitude; }
		}

		/// <summary>
		/// Deptment
		/// </summary>
		public string Deptment
		{
			get { return _Deptment; }
		}

		/// <summary>
		/// DisplayMarriageDay
		/// </summary>
		public bool? DisplayMarriageDay
		{
			// The nullable bool keeps three states: true, false and not set.
			get { return _DisplayMarriageDay; }
		}

		/// <summary>
		/// DrinkHabool
		/// </summary>
		public string DrinkHabool
		{
			get { return _DrinkHabool; }
		}

		/// <summary>
		/// ExcelledSports
		/// </summary>
		public string ExcelledSports
		{
			get { return _ExcelledSports; }
		}

		/// <summary>
		/// Features
		/// </summary>
		public string Features
		{
			get { return _Features; }
		}

		/// <summary>
		/// FoodHabool
		/// </summary>
		public string FoodHabool
		{
			get { return _FoodHabool; }
		}

		/// <summary>
		/// ForwardDay
		/// </summary>
		public string ForwardDay
		{
			get { return _ForwardDay; }
		}

		/// <summary>
		/// ForwardPeriod
		/// </summary>
		public int? ForwardPeriod
		{
			get { return _ForwardPeriod; }
		}

		/// <summary>
		/// Gender
		/// </summary>
		public string Gender
		{
			get { return _Gender; }
		}

		/// <summary>
		/// Grade
		/// </summary>
		public string Grade
		{
			get { return _Grade; }
		}

		/// <summary>
		/// GraduateSchool
		/// </summary>
		public string GraduateSchool
		{
			get { return _GraduateSchool; }
		}

		/// <summary>
		/// GraduationTime
		/// </summary>
		public DateTime? GraduationTime
		{
			get { return _GraduationTime; }
		}

		/// <summary>
		/// HeadImgPath
		/// </summary>
		public string HeadImgPath
		{
			get { return _HeadImgPath; }
		}

		/// <summary>
		/// Health
		/// </summary>
		public string Health
		{
			get { return _Health; }
		}

		/// <summary>
		/// HighestDegree
		/// </summary>
		public string HighestDegree
		{
			get { return _HighestDegree; }
		}

		/// <summary>
		/// HistoryResidence
		/// </summary>
		public string HistoryResidence
		{
			get { return _HistoryResidence; }
		}

		/// <summary>
		/// HumanRemind
		/// </summary>
		public bool HumanRemind
		{
			// This is a plain bool, not a nullable one, so a record that has never been set reads
			// as false rather than as unknown.
			get { return _HumanRemind; }
		}

		/// <summary>
		/// InSchoolFun
		/// </summary>
		public string InSchoolFun
		{
			get { return _InSchoolFun; }
		}

		/// <summary>
		/// Interest
		/// </summary>
		public string Interest
		{
			get { return _Interest; }
		}

		/// <summary>
		/// InterestBook
		/// </summary>
		public string InterestBook
		{
			get { return _InterestBook; }
		}

		/// <summary>
		/// InterestFood
		/// </summary>
		public string InterestFood
		{
			get { return _InterestFood; }
		}

		/// <summary>
		/// InterestGoods
		/// </summary>
		public string InterestGoods
		{
			get { return _InterestGoods; }
		}

		/// <summary>
		/// InterestInebriant
		/// </summary>
		public string InterestInebriant
		{
			get { return _InterestInebriant; }
		}

		/// <summary>
		/// InterestSmoke
		/// </summary>
		public string InterestSmoke
		{
			get { return _InterestSmoke; }
		}

		/// <summary>
		/// InterestSports
		/// </summary>
		public string InterestSports
		{
			get { return _InterestSports; }
		}

		/// <summary>
		/// InterestTopic
		/// </summary>
		public string InterestTopic
		{
			get { return _InterestTopic; }
		}

		/// <summary>
		/// IsLunar
		/// </summary>
		public string IsLunar
		{
			get { return _IsLunar; }
		}

		/// <summary>
		/// JoiningClubs
		/// </summary>
		public string JoiningClubs
		{
			get { return _JoiningClubs; }
		}

		/// <summary>
		/// Label
		/// </summary>
		public string Label
		{
			get { return _Label; }
		}

		/// <summary>
		/// LongDesire
		/// </summary>
		public string LongDesire
		{
			get { return _LongDesire; }
		}

		/// <summary>
		/// MaritalStatus
		/// </summary>
		public string MaritalStatus
		{
			get { return _MaritalStatus; }
		}

		/// <summary>
		/// MarriageDay
		/// </summary>
		public DateTime? MarriageDay
		{
			get { return _MarriageDay; }
		}

		/// <summary>
		/// Memo
		/// </summary>
		public string Memo
		{
			get { return _Memo; }
		}

		/// <summary>
		/// MiddleSchool
		/// </summary>
		public string MiddleSchool
		{
			get { return _MiddleSchool; }
		}

		/// <summary>
		/// Military
		/// </summary>
		public string Military
		{
			get { return _Military; }
		}

		/// <summary>
		/// MilitaryRank
		/// </summary>
		public string MilitaryRank
		{
			get { return _MilitaryRank; }
		}

		/// <summary>
		/// Nationality
		/// </summary>
		public string Nationality
		{
			get { return _Nationality; }
		}

		/// <summary>
		/// NativePlace
		/// </summary>
		public string NativePlace
		{
			get { return _NativePlace; }
		}

		/// <summary>
		/// NearDesire
		/// </summary>
		public string NearDesire
		{
			get { return _NearDesire; }
		}

		/// <summary>
		/// NetworkUrl
		/// </summary>
		public string NetworkUrl
		{
			get { return _NetworkUrl; }
		}

		/// <summary>
		/// Nickname
		/// </summary>
		public string Nickname
		{
			get { return _Nickname; }
		}

		/// <summary>
		/// OftenTalking
		/// </summary>
		public string OftenTalking
		{
			get { return _OftenTalking; }
		}

		/// <summary>
		/// OtherEducation
		/// </summary>
		public string OtherEducation
		{
			get { return _OtherEducation; }
		}

		/// <summary>
		/// OtherKnown
		/// </summary>
		public string OtherKnown
		{
			get { return _OtherKnown; }
		}

		/// <summary>
		/// ParentsJob
		/// </summary>
		public string ParentsJob
		{
			get { return _ParentsJob; }
		}

		/// <summary>
		/// ParentsStatus
		/// </summary>
		public string ParentsStatus
		{
			get { return _ParentsStatus; }
		}

		/// <summary>
		/// Position
		/// </summary>
		public string Position
		{
			get { return _Position; }
		}

		/// <summary>
		/// PreviousPost
		/// </summary>
		public string PreviousPost
		{
			get { return _PreviousPost; }
		}

		/// <summary>
		/// ProfessionalTitle
		/// </summary>
		public string ProfessionalTitle
		{
			get { return _ProfessionalTitle; }
		}

		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			get { return _QQ; }
		}

		/// <summary>
		/// RelationSurround
		/// </summary>
		public string RelationSurround
		{
			get { return _RelationSurround; }
		}

		/// <summary>
		/// Remind
		/// </summary>
		public bool Remind
		{
			// Like HumanRemind, this is a non-nullable flag that defaults to false.
			get { return _Remind; }
		}

		/// <summary>
		/// RemindText
		/// </summary>
		public string RemindText
		{
			get { return _RemindText; }
		}

		/// <summary>
		/// RemindTime
		/// </summary>
		public string RemindTime
		{
			get { return _RemindTime; }
		}

		/// <summary>
		/// RestHabool
		/// </summary>
		public string RestHabool
		{
			get { return _RestHabool; }
		}

		/// <summary>
		/// SmokeHabit
		/// </summary>
		public string SmokeHabit
		{
			get { return _SmokeHabit; }
		}

		/// <summary>
		/// SpecialBackground
		/// </summary>
		public string SpecialBackground
		{
			get { return _SpecialBackground; }
		}

		/// <summary>
		/// Specialty
		/// </summary>
		public string Specialty
		{
			get { return _Specialty; }
		}

		/// <summary>
		/// SpouseDegree
		/// </summary>
		public string SpouseDegree
		{
			get { return _SpouseDegree; }
		}

		/// <summary>
		/// SpouseFancy
		/// </summary>
		public string SpouseFancy
		{
			get { return _SpouseFancy; }
		}

		/// <summary>
		/// SpouseName
		/// </summary>
		public string SpouseName
		{
			get { return _SpouseName; }
		}

		/// <summary>
		/// SymbolicAnimal
		/// </summary>
		public string SymbolicAnimal
		{
			get { return _SymbolicAnimal; }
		}

		/// <summary>
		/// TabooTopic
		/// </summary>
		public string TabooTopic
		{
			get { return _TabooTopic; }
		}

		/// <summary>
		/// TheSpeciality
		/// </summary>
		public string TheSpeciality
		{
			get { return _TheSpeciality; }
		}

		/// <summary>
		/// Type
		/// </summary>
		public int? Type
		{
			get { return _Type; }
		}

		/// <summary>
		/// WhatImportment
		/// </summary>
		public string WhatImportment
		{
			get { return _WhatImportment; }
		}

		/// <summary>
		/// WorkExperience
		/// </summary>
		public string WorkExperience
		{
			get { return _WorkExperience; }
		}

		/// <summary>
		/// WorryQuestion
		/// </summary>
		public string WorryQuestion
		{
			get { return _WorryQuestion; }
		}

		/// <summary>
		/// CustomField1
		/// </summary>
		public string CustomField1
		{
			get { return _CustomField1; }
		}

		/// <summary>
		/// CustomField2
		/// </summary>
		public string CustomField2
		{
			get { return _CustomField2; }
		}

		/// <summary>
		/// CustomField3
		/// </summary>
		public string CustomField3
		{
			get { return _CustomField3; }
		}

		/// <summary>
		/// CustomField4
		/// </summary>
		public string CustomField4
		{
			get { return _CustomField4; }
		}

		/// <summary>
		/// CustomField5
		/// </summary>
		public string CustomField5
		{
			get { return _CustomField5; }
		}

		/// <summary>
		/// CustomField6
		/// </summary>
		public string CustomField6
		{
			get { return _CustomField6; }
		}

		/// <summary>
		/// CustomField7
		/// </summary>
		public string CustomField7
		{
			get { return _CustomField7; }
		}

		/// <summary>
		/// CustomField8
		/// </summary>
		public string CustomField8
		{
			get { return _CustomField8; }
		}

		/// <summary>
		/// CustomField9
		/// </summary>
		public string CustomField9
		{
			get { return _CustomField9; }
		}

		/// <summary>
		/// CustomField10
		/// </summary>
		public string CustomField10
		{
			get { return _CustomField10; }
		}

		/// <summary>
		/// CustomField11
		/// </summary>
		public string CustomField11
		{
			get { return _CustomField11; }
		}

		/// <summary>
		/// CustomField12
		/// </summary>
		public string CustomField12
		{
			get { return _CustomField12; }
		}

		/// <summary>
		/// XmlIgnore keeps every child collection out of XML output, so a serialized record carries
		/// no related rows.
		/// </summary>
		[XmlIgnore]
		public ContactRecordArrayList ContactRecords
		{
		    get;set;
		}
        [XmlIgnore]
        public PictureArrayList Pictures
		{
		    get;set;
		}
        /// <summary>
        /// This list and TargetRelations share the HumanResourceArrayList type, so records link to
        /// other records in two directions.
        /// </summary>
        [XmlIgnore]
        public HumanResourceArrayList SourceRelations
		{
		    get;set;
		}
        [XmlIgnore]
        public HumanResourceArrayList TargetRelations
		{
		    get;set;
		}
        [XmlIgnore]
        public HumanResourceNotificationArrayList HumanResourceNotifications
		{
		    get;set;
		}
        [XmlIgnore]
        public BirthdayNotificationArrayList BirthdayNotifications
		{
		    get;set;
		}
        [XmlIgnore]
        public HumanResourceAttachmentArrayList Attachments
		{
		    get;set;
		}
        [XmlIgnore]
        public VisitCurveArrayList VisitCurves
		{
		    get;set;
		}
				#endregion
#region GetHashCode
		/// <summary>
		/// Hashing is left entirely to BaseEntity. Equality and hashing follow whatever the base
		/// class defines.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Aliased Columns
		/// <summary>
		/// Returns a columns object for use in dynamic SQL
		/// </summary>
		public new static __Columns __Alias(string aliasName)
		{
			// Each call builds a fresh columns object tagged with the given alias, so two aliases
			// of the same table can appear in one query. `new` hides a static member of the same
			// name inherited from the base.
			return new HumanResource.__Columns(aliasName);
		}

		#endregion

		#region Explicit Implementation of IHumanResource

		IEntityArrayList<IContactRecord> IHumanResource.ContactRecords
		{
			get
			{
				return this.ContactRecords;
			}
			set
			{
			    // Assigning through the interface hands the items to Extension.AddRange with the
			    // current ContactRecords list as the target. The list reference held by the class
			    // property is never replaced here, and a getter and setter pair on the interface
			    // does not round-trip a new list object.
			    Extension.AddRange<ContactRecord>(this.ContactRecords, value);
			}
		}

		IEntityArrayList<IPicture> IHumanResource.Pictures
		{
			get
			{
				return this.Pictures;
			}
			set
			{
			    // Pictures follows the same rule as ContactRecords: interface assignment goes
			    // through Extension.AddRange on the existing list instead of swapping the list.
			    Extension.AddRange<Picture>(this.Pictures, value);
			}
		}

		IUser IHumanResource.User
		{
			get { return this.User; }
			// The cast needs the concrete User type. Another IUser implementation throws
			// InvalidCastException, while null passes through and clears the link.
			set { this.User = (User)value; }
		}

		IEmployee IHumanResource.Employee
		{
			get { return this.Employee; }
			// The concrete Employee type is required here; any other IEmployee implementation
			// fails the cast, and null clears the link.
			set { this.Employee = (Employee)value; }
		}

		IAddress IHumanResource.Address
		{
			get { return this.Address; }
			// The concrete Address type is required; any other IAddress implementation fails the
			// cast, and null clears the link.
			set { this.Address = (Address)value; }
		}

		IHumanResourceCategory IHumanResource.Category
		{
			get { return this.Category; }
			// The concrete HumanResourceCategory type is required; any other implementation fails
			// the cast, and null clears the link.
			set { this.Category = (HumanResourceCategory)value; }
		}

		ICustomer IHumanResource.Customer
		{
			get { return this.Customer; }
			// The concrete Customer type is required; any other ICustomer implementation fails the
			// cast, and null clears the link.
			set { this.Customer = (Customer)value; }
		}

		IContact IHumanResource.HomeContact
		{
			get { return this.HomeContact; }
			// The concrete Contact type is required. Home, office and personal contacts each have
			// their own property, so one Contact object may be assigned to several of them.
			set { this.HomeContact = (Contact)value; }
		}

		IContact IHumanResource.OfficeContact
		{
			get { return this.OfficeContact; }
			set { this.OfficeContact = (Contact)value; }
		}

		IContact IHumanResource.PersonalContact
		{
			get { return this.PersonalContact; }
			set { this.PersonalContact = (Contact)value; }
		}

		/// <summary>
		/// The interface only exposes reads for this relation list. Replacing the list has to go
		/// through the class property.
		/// </summary>
		IEntityArrayList<IHumanResource> IHumanResource.SourceRelations
		{
			get
			{
				return this.SourceRelations;
			}
		}

		/// <summary>
		/// Read-only through the interface, like SourceRelations. It has the same element type, so
		/// a maintainer must keep the two directions from being swapped.
		/// </summary>
		IEntityArrayList<IHumanResource> IHumanResource.TargetRelations
		{
			get
			{
				return this.TargetRelations;
			}
		}

		/// <summary>
		/// Read-only through the interface; notifications are changed through the class property or
		/// the list itself.
		/// </summary>
		IEntityArrayList<IHumanResourceNotification> IHumanResource.HumanResourceNotifications
		{
			get
			{
				return this.HumanResourceNotifications;
			}
		}

		/// <summary>
		/// Read-only through the interface; birthday notifications are kept apart from the general
		/// notification list.
		/// </summary>
		IEntityArrayList<IBirthdayNotification> IHumanResource.BirthdayNotifications
		{
			get
			{
				return this.BirthdayNotifications;
			}
		}



        /// <summary>
        /// This selection flag belongs to ICheckable. It has no column descriptor, so it is state
        /// held in memory only.
        /// </summary>
        public bool Checked
        {
            get;
            set;
        }


        /// <summary>
        /// Read-only through the interface; this getter returns the class property as it stands,
        /// including null.
        /// </summary>
        IEntityArrayList<IVisitCurve> IHumanResource.VisitCurves
        {
            get
            {
                return this.VisitCurves;
            }
        }
        #endregion


		
	}
	#endregion

	#region Columns Struct
	public partial class HumanResource
	{
		public partial class __Columns : IColumns
		{
			/// <summary>
			/// This is null for the static `_` instance and set only by the alias constructor.
			/// </summary>
			protected string aliasName;
			/// <summary>
			/// Each descriptor pairs a property name with the full type name of the entity.
			/// Renaming a property without changing this string breaks queries built from it.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.HumanResource");
			/// <summary>
			/// The relation descriptors use the navigation name, such as "User", not the key
			/// property name "UserID".
			/// </summary>
			protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.HumanResource");
			protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.HumanResource");
			protected PropertyItem _AddressID = new PropertyItem("Address", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CategoryID = new PropertyItem("Category", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.HumanResource");
			protected PropertyItem _HomeContactID = new PropertyItem("HomeContact", "Rennoria.Entities.HumanResource");
			protected PropertyItem _OfficeContactID = new PropertyItem("OfficeContact", "Rennoria.Entities.HumanResource");
			protected PropertyItem _PersonalContactID = new PropertyItem("PersonalContact", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.HumanResource");
			protected PropertyItem _NumOfTime = new PropertyItem("NumOfTime", "Rennoria.Entities.HumanResource");
			protected PropertyItem _FirstDate = new PropertyItem("FirstDate", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CurveRemindDate = new PropertyItem("CurveRemindDate", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Age = new PropertyItem("Age", "Rennoria.Entities.HumanResource");
			protected PropertyItem _BankAccount = new PropertyItem("BankAccount", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Birthday = new PropertyItem("Birthday", "Rennoria.Entities.HumanResource");
			protected PropertyItem _BirtLunisolarCalendar = new PropertyItem("BirtLunisolarCalendar", "Rennoria.Entities.HumanResource");
			protected PropertyItem _BloodType = new PropertyItem("BloodType", "Rennoria.Entities.HumanResource");
			protected PropertyItem _AheadMinutes = new PropertyItem("AheadMinutes", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ChildrenAges = new PropertyItem("ChildrenAges", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ChildrenEdicatopm = new PropertyItem("ChildrenEdicatopm", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ChildrenFancy = new PropertyItem("ChildrenFancy", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ChildrenName = new PropertyItem("ChildrenName", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Company = new PropertyItem("Company", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CompanyPosition = new PropertyItem("CompanyPosition", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CompanyReputation = new PropertyItem("CompanyReputation", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Complacent = new PropertyItem("Complacent", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Constellation = new PropertyItem("Constellation", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CoreRequirement = new PropertyItem("CoreRequirement", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CreateAccount = new PropertyItem("CreateAccount", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CrucialQuestion = new PropertyItem("CrucialQuestion", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerAttitudeMyCompany = new PropertyItem("CustomerAttitudeMyCompany", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerAttitudeSelfCompany = new PropertyItem("CustomerAttitudeSelfCompany", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerPotential = new PropertyItem("CustomerPotential", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerSource = new PropertyItem("CustomerSource", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerStatus = new PropertyItem("CustomerStatus", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerType = new PropertyItem("CustomerType", "Rennoria.Entities.HumanResource");
			protected PropertyItem _DegreeAttitude = new PropertyItem("DegreeAttitude", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Deptment = new PropertyItem("Deptment", "Rennoria.Entities.HumanResource");
			protected PropertyItem _DisplayMarriageDay = new PropertyItem("DisplayMarriageDay", "Rennoria.Entities.HumanResource");
			protected PropertyItem _DrinkHabool = new PropertyItem("DrinkHabool", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ExcelledSports = new PropertyItem("ExcelledSports", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Features = new PropertyItem("Features", "Rennoria.Entities.HumanResource");
			protected PropertyItem _FoodHabool = new PropertyItem("FoodHabool", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ForwardDay = new PropertyItem("ForwardDay", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ForwardPeriod = new PropertyItem("ForwardPeriod", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Gender = new PropertyItem("Gender", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Grade = new PropertyItem("Grade", "Rennoria.Entities.HumanResource");
			protected PropertyItem _GraduateSchool = new PropertyItem("GraduateSchool", "Rennoria.Entities.HumanResource");
			protected PropertyItem _GraduationTime = new PropertyItem("GraduationTime", "Rennoria.Entities.HumanResource");
			protected PropertyItem _HeadImgPath = new PropertyItem("HeadImgPath", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Health = new PropertyItem("Health", "Rennoria.Entities.HumanResource");
			protected PropertyItem _HighestDegree = new PropertyItem("HighestDegree", "Rennoria.Entities.HumanResource");
			protected PropertyItem _HistoryResidence = new PropertyItem("HistoryResidence", "Rennoria.Entities.HumanResource");
			protected PropertyItem _HumanRemind = new PropertyItem("HumanRemind", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InSchoolFun = new PropertyItem("InSchoolFun", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Interest = new PropertyItem("Interest", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestBook = new PropertyItem("InterestBook", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestFood = new PropertyItem("InterestFood", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestGoods = new PropertyItem("InterestGoods", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestInebriant = new PropertyItem("InterestInebriant", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestSmoke = new PropertyItem("InterestSmoke", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestSports = new PropertyItem("InterestSports", "Rennoria.Entities.HumanResource");
			protected PropertyItem _InterestTopic = new PropertyItem("InterestTopic", "Rennoria.Entities.HumanResource");
			protected PropertyItem _IsLunar = new PropertyItem("IsLunar", "Rennoria.Entities.HumanResource");
			protected PropertyItem _JoiningClubs = new PropertyItem("JoiningClubs", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Label = new PropertyItem("Label", "Rennoria.Entities.HumanResource");
			protected PropertyItem _LongDesire = new PropertyItem("LongDesire", "Rennoria.Entities.HumanResource");
			protected PropertyItem _MaritalStatus = new PropertyItem("MaritalStatus", "Rennoria.Entities.HumanResource");
			protected PropertyItem _MarriageDay = new PropertyItem("MarriageDay", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.HumanResource");
			protected PropertyItem _MiddleSchool = new PropertyItem("MiddleSchool", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Military = new PropertyItem("Military", "Rennoria.Entities.HumanResource");
			protected PropertyItem _MilitaryRank = new PropertyItem("MilitaryRank", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Nationality = new PropertyItem("Nationality", "Rennoria.Entities.HumanResource");
			protected PropertyItem _NativePlace = new PropertyItem("NativePlace", "Rennoria.Entities.HumanResource");
			protected PropertyItem _NearDesire = new PropertyItem("NearDesire", "Rennoria.Entities.HumanResource");
			protected PropertyItem _NetworkUrl = new PropertyItem("NetworkUrl", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Nickname = new PropertyItem("Nickname", "Rennoria.Entities.HumanResource");
			protected PropertyItem _OftenTalking = new PropertyItem("OftenTalking", "Rennoria.Entities.HumanResource");
			protected PropertyItem _OtherEducation = new PropertyItem("OtherEducation", "Rennoria.Entities.HumanResource");
			protected PropertyItem _OtherKnown = new PropertyItem("OtherKnown", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ParentsJob = new PropertyItem("ParentsJob", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ParentsStatus = new PropertyItem("ParentsStatus", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Position = new PropertyItem("Position", "Rennoria.Entities.HumanResource");
			protected PropertyItem _PreviousPost = new PropertyItem("PreviousPost", "Rennoria.Entities.HumanResource");
			protected PropertyItem _ProfessionalTitle = new PropertyItem("ProfessionalTitle", "Rennoria.Entities.HumanResource");
			protected PropertyItem _QQ = new PropertyItem("QQ", "Rennoria.Entities.HumanResource");
			protected PropertyItem _RelationSurround = new PropertyItem("RelationSurround", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Remind = new PropertyItem("Remind", "Rennoria.Entities.HumanResource");
			protected PropertyItem _RemindText = new PropertyItem("RemindText", "Rennoria.Entities.HumanResource");
			protected PropertyItem _RemindTime = new PropertyItem("RemindTime", "Rennoria.Entities.HumanResource");
			protected PropertyItem _RestHabool = new PropertyItem("RestHabool", "Rennoria.Entities.HumanResource");
			protected PropertyItem _SmokeHabit = new PropertyItem("SmokeHabit", "Rennoria.Entities.HumanResource");
			protected PropertyItem _SpecialBackground = new PropertyItem("SpecialBackground", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Specialty = new PropertyItem("Specialty", "Rennoria.Entities.HumanResource");
			protected PropertyItem _SpouseDegree = new PropertyItem("SpouseDegree", "Rennoria.Entities.HumanResource");
			protected PropertyItem _SpouseFancy = new PropertyItem("SpouseFancy", "Rennoria.Entities.HumanResource");
			protected PropertyItem _SpouseName = new PropertyItem("SpouseName", "Rennoria.Entities.HumanResource");
			protected PropertyItem _SymbolicAnimal = new PropertyItem("SymbolicAnimal", "Rennoria.Entities.HumanResource");
			protected PropertyItem _TabooTopic = new PropertyItem("TabooTopic", "Rennoria.Entities.HumanResource");
			protected PropertyItem _TheSpeciality = new PropertyItem("TheSpeciality", "Rennoria.Entities.HumanResource");
			protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.HumanResource");
			protected PropertyItem _WhatImportment = new PropertyItem("WhatImportment", "Rennoria.Entities.HumanResource");
			protected PropertyItem _WorkExperience = new PropertyItem("WorkExperience", "Rennoria.Entities.HumanResource");
			protected PropertyItem _WorryQuestion = new PropertyItem("WorryQuestion", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField1 = new PropertyItem("CustomField1", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField2 = new PropertyItem("CustomField2", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField3 = new PropertyItem("CustomField3", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField4 = new PropertyItem("CustomField4", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField5 = new PropertyItem("CustomField5", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField6 = new PropertyItem("CustomField6", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField7 = new PropertyItem("CustomField7", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField8 = new PropertyItem("CustomField8", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField9 = new PropertyItem("CustomField9", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField10 = new PropertyItem("CustomField10", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField11 = new PropertyItem("CustomField11", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomField12 = new PropertyItem("CustomField12", "Rennoria.Entities.HumanResource");

			/// <summary>
			/// This is the unaliased form, used by the shared static `_` columns object.
			/// </summary>
			public __Columns()
			{
			}

			/// <summary>
			/// This stores the alias for descriptors built by __Alias. A null alias behaves like
			/// the parameterless constructor.
			/// </summary>
			public __Columns(string aliasName)
			{
				this.aliasName = aliasName;
			}


			public PropertyItem ID{ get; }

			/// <summary>
			/// Each relation exposes both the related entity's columns object and a descriptor for
			/// the key on this record.
			/// </summary>
			public User.__Columns User{ get; }public PropertyItem UserID{ get; }

			public Employee.__Columns Employee{ get; }public PropertyItem EmployeeID{ get; }

			public Address.__Columns Address{ get; }public PropertyItem AddressID{ get; }

			public HumanResourceCategory.__Columns Category{ get; }public PropertyItem CategoryID{ get; }

			public Customer.__Columns Customer{ get; }public PropertyItem CustomerID{ get; }

			public Contact.__Columns HomeContact{ get; }public PropertyItem HomeContactID{ get; }

			public Contact.__Columns OfficeContact{ get; }public PropertyItem OfficeContactID{ get; }

			public Contact.__Columns PersonalContact{ get; }public PropertyItem PersonalContactID{ get; }
			public PropertyItem Name{ get; }
			public PropertyItem NumOfTime{ get; }
			public PropertyItem FirstDate{ get; }
			public PropertyItem CurveRemindDate{ get; }
			public PropertyItem Age{ get; }
			public PropertyItem BankAccount{ get; }
			public PropertyItem Birthday{ get; }
			public PropertyItem BirtLunisolarCalendar{ get; }
			public PropertyItem BloodType{ get; }
			public PropertyItem AheadMinutes{ get; }
			public PropertyItem ChildrenAges{ get; }
			public PropertyItem ChildrenEdicatopm{ get; }
			public PropertyItem ChildrenFancy{ get; }
			public PropertyItem ChildrenName{ get; }
			public PropertyItem Company{ get; }
			public PropertyItem CompanyPosition{ get; }
			public PropertyItem CompanyReputation{ get; }
			public PropertyItem Complacent{ get; }
			public PropertyItem Constellation{ get; }
			public PropertyItem CoreRequirement{ get; }
			public PropertyItem CreateAccount{ get; }
			public PropertyItem CrucialQuestion{ get; }
			public PropertyItem CustomerAttitudeMyCompany{ get; }
			public PropertyItem CustomerAttitudeSelfCompany{ get; }
			public PropertyItem CustomerPotential{ get; }
			public PropertyItem CustomerSource{ get; }
			public PropertyItem CustomerStatus{ get; }
			public PropertyItem CustomerType{ get; }
			public PropertyItem DegreeAttitude{ get; }
			public PropertyItem Deptment{ get; }
			public PropertyItem DisplayMarriageDay{ get; }
			public PropertyItem DrinkHabool{ get; }
			public PropertyItem ExcelledSports{ get; }
			public PropertyItem Features{ get; }
			public PropertyItem FoodHabool{ get; }
			public PropertyItem ForwardDay{ get; }
			public PropertyItem ForwardPeriod{ get; }
			public PropertyItem Gender{ get; }
			public PropertyItem Grade{ get; }
			public PropertyItem GraduateSchool{ get; }
			public PropertyItem GraduationTime{ get; }
			public PropertyItem HeadImgPath{ get; }
			public PropertyItem Health{ get; }
			public PropertyItem HighestDegree{ get; }
			public PropertyItem HistoryResidence{ get; }
			public PropertyItem HumanRemind{ get; }
			public PropertyItem InSchoolFun{ get; }
			public PropertyItem Interest{ get; }
			public PropertyItem InterestBook{ get; }
			public PropertyItem InterestFood{ get; }
			public PropertyItem InterestGoods{ get; }
			public PropertyItem InterestInebriant{ get; }
			public PropertyItem InterestSmoke{ get; }
			public PropertyItem InterestSports{ get; }
			public PropertyItem InterestTopic{ get; }
			public PropertyItem IsLunar{ get; }
			public PropertyItem JoiningClubs{ get; }
			public PropertyItem Label{ get; }
			public PropertyItem LongDesire{ get; }
			public PropertyItem MaritalStatus{ get; }
			public PropertyItem MarriageDay{ get; }
			public PropertyItem Memo{ get; }
			public PropertyItem MiddleSchool{ get; }
			public PropertyItem Military{ get; }
			public PropertyItem MilitaryRank{ get; }
			public PropertyItem Nationality{ get; }
			public PropertyItem NativePlace{ get; }
			public PropertyItem NearDesire{ get; }
			public PropertyItem NetworkUrl{ get; }
			public PropertyItem Nickname{ get; }
			public PropertyItem OftenTalking{ get; }
			public PropertyItem OtherEducation{ get; }
			public PropertyItem OtherKnown{ get; }
			public PropertyItem ParentsJob{ get; }
			public PropertyItem ParentsStatus{ get; }
			public PropertyItem Position{ get; }
			public PropertyItem PreviousPost{ get; }
			public PropertyItem ProfessionalTitle{ get; }
			public PropertyItem QQ{ get; }
			public PropertyItem RelationSurround{ get; }
			public PropertyItem Remind{ get; }
			public PropertyItem RemindText{ get; }
			public PropertyItem RemindTime{ get; }
			public PropertyItem RestHabool{ get; }
			public PropertyItem SmokeHabit{ get; }
			public PropertyItem SpecialBackground{ get; }
			public PropertyItem Specialty{ get; }
			public PropertyItem SpouseDegree{ get; }
			public PropertyItem SpouseFancy{ get; }
			public PropertyItem SpouseName{ get; }
			public PropertyItem SymbolicAnimal{ get; }
			public PropertyItem TabooTopic{ get; }
			public PropertyItem TheSpeciality{ get; }
			public PropertyItem Type{ get; }
			public PropertyItem WhatImportment{ get; }
			public PropertyItem WorkExperience{ get; }
			public PropertyItem WorryQuestion{ get; }
			public PropertyItem CustomField1{ get; }
			public PropertyItem CustomField2{ get; }
			public PropertyItem CustomField3{ get; }
			public PropertyItem CustomField4{ get; }
			public PropertyItem CustomField5{ get; }
			public PropertyItem CustomField6{ get; }
			public PropertyItem CustomField7{ get; }
			public PropertyItem CustomField8{ get; }
			public PropertyItem CustomField9{ get; }
			public PropertyItem CustomField10{ get; }
			public PropertyItem CustomField11{ get; }
			public PropertyItem CustomField12{ get; }
		}
	}
	#endregion
}
