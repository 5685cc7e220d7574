/*
 * Defines HumanResource, a persisted person record for the NBear mapping layer. It has many
 * nullable scalar fields behind plain get/set properties, eight links to other entities each kept
 * as both a nullable Guid key and an object reference, and eight lists of related records. The XML
 * in the class attribute tells the mapper which table, columns, SQL types and foreign-key queries
 * back each property. IHumanResource is implemented explicitly, so interface callers see
 * interface-typed views of the same objects, and their assignments pass through casts or list
 * rebuilding. The nested __Columns class hands out PropertyItem handles for dynamic queries,
 * optionally tagged with an alias through __Alias.
 */
using System;
using System.Collections.Generic;
using Rennoria.Interfaces;
using NBear.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Rennoria.Entities
{
	#region HumanResource Entity

	// Serializable lets binary serialization walk every instance field, so any related entity or
	// list held on an instance must itself be serializable when it is not null. The XML that
	// follows maps the class to table HumanResource. ID is a uniqueidentifier primary key with
	// NEWID() as its SQL default. Each link property, for example User, sits in a nullable
	// uniqueidentifier column such as UserID with the lazy filter {ID} = @User. Each child list is
	// fetched by an FkQuery whose queryWhere compares a child column with @ID.
	[Serializable]
	[EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.HumanResource"" mappingName=""HumanResource"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Address"" type=""Rennoria.Entities.Address"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Address"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Address"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""AddressID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Category"" type=""Rennoria.Entities.HumanResourceCategory"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Category"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.HumanResourceCategory"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""CategoryID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Customer"" type=""Rennoria.Entities.Customer"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Customer"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""CustomerID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""HomeContact"" type=""Rennoria.Entities.Contact"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @HomeContact"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Contact"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""HomeContactID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""OfficeContact"" type=""Rennoria.Entities.Contact"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @OfficeContact"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Contact"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""OfficeContactID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""PersonalContact"" type=""Rennoria.Entities.Contact"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @PersonalContact"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Contact"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""PersonalContactID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Name"" type=""System.String"" mappingName=""Name"" sqlType=""nvarchar(127)"" />
    <Property name=""NumOfTime"" type=""System.Nullable`1[System.Int32]"" mappingName=""NumOfTime"" sqlType=""int"" />
    <Property name=""FirstDate"" type=""System.Nullable`1[System.DateTime]"" mappingName=""FirstDate"" sqlType=""datetime"" />
    <Property name=""CurveRemindDate"" type=""System.Nullable`1[System.DateTime]"" mappingName=""CurveRemindDate"" sqlType=""datetime"" />
    <Property name=""Age"" type=""System.Nullable`1[System.Int32]"" mappingName=""Age"" sqlType=""int"" />
    <Property name=""BankAccount"" type=""System.String"" mappingName=""BankAccount"" sqlType=""nvarchar(127)"" />
    <Property name=""Birthday"" type=""System.Nullable`1[System.DateTime]"" mappingName=""Birthday"" sqlType=""datetime"" />
    <Property name=""BirtLunisolarCalendar"" type=""System.String"" mappingName=""BirtLunisolarCalendar"" sqlType=""nvarchar(127)"" />
    <Property name=""BloodType"" type=""System.String"" mappingName=""BloodType"" sqlType=""nvarchar(127)"" />
    <Property name=""AheadMinutes"" type=""System.Nullable`1[System.Int32]"" mappingName=""AheadMinutes"" sqlType=""int"" />
    <Property name=""ChildrenAges"" type=""System.String"" mappingName=""ChildrenAges"" sqlType=""nvarchar(127)"" />
    <Property name=""ChildrenEdicatopm"" type=""System.String"" mappingName=""ChildrenEdicatopm"" sqlType=""nvarchar(127)"" />
    <Property name=""ChildrenFancy"" type=""System.String"" mappingName=""ChildrenFancy"" sqlType=""nvarchar(127)"" />
    <Property name=""ChildrenName"" type=""System.String"" mappingName=""ChildrenName"" sqlType=""nvarchar(127)"" />
    <Property name=""Company"" type=""System.String"" mappingName=""Company"" sqlType=""nvarchar(127)"" />
    <Property name=""CompanyPosition"" type=""System.String"" mappingName=""CompanyPosition"" sqlType=""nvarchar(127)"" />
    <Property name=""CompanyReputation"" type=""System.String"" mappingName=""CompanyReputation"" sqlType=""nvarchar(127)"" />
    <Property name=""Complacent"" type=""System.String"" mappingName=""Complacent"" sqlType=""nvarchar(127)"" />
    <Property name=""Constellation"" type=""System.String"" mappingName=""Constellation"" sqlType=""nvarchar(127)"" />
    <Property name=""CoreRequirement"" type=""System.String"" mappingName=""CoreRequirement"" sqlType=""nvarchar(127)"" />
    <Property name=""CreateAccount"" type=""System.String"" mappingName=""CreateAccount"" sqlType=""nvarchar(127)"" />
    <Property name=""CrucialQuestion"" type=""System.String"" mappingName=""CrucialQuestion"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomerAttitudeMyCompany"" type=""System.String"" mappingName=""CustomerAttitudeMyCompany"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomerAttitudeSelfCompany"" type=""System.String"" mappingName=""CustomerAttitudeSelfCompany"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomerPotential"" type=""System.String"" mappingName=""CustomerPotential"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomerSource"" type=""System.String"" mappingName=""CustomerSource"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomerStatus"" type=""System.String"" mappingName=""CustomerStatus"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomerType"" type=""System.String"" mappingName=""CustomerType"" sqlType=""nvarchar(127)"" />
    <Property name=""DegreeAttitude"" type=""System.String"" mappingName=""DegreeAttitude"" sqlType=""nvarchar(127)"" />
    <Property name=""Deptment"" type=""System.String"" mappingName=""Deptment"" sqlType=""nvarchar(127)"" />
    <Property name=""DisplayMarriageDay"" type=""System.Nullable`1[System.Boolean]"" mappingName=""DisplayMarriageDay"" sqlType=""bit"" />
    <Property name=""DrinkHabool"" type=""System.String"" mappingName=""DrinkHabool"" sqlType=""nvarchar(127)"" />
    <Property name=""ExcelledSports"" type=""System.String"" mappingName=""ExcelledSports"" sqlType=""nvarchar(127)"" />
    <Property name=""Features"" type=""System.String"" mappingName=""Features"" sqlType=""nvarchar(127)"" />
    <Property name=""FoodHabool"" type=""System.String"" mappingName=""FoodHabool"" sqlType=""nvarchar(127)"" />
    <Property name=""ForwardDay"" type=""System.String"" mappingName=""ForwardDay"" sqlType=""nvarchar(127)"" />
    <Property name=""ForwardPeriod"" type=""System.Nullable`1[System.Int32]"" mappingName=""ForwardPeriod"" sqlType=""int"" />
    <Property name=""Gender"" type=""System.String"" mappingName=""Gender"" sqlType=""nvarchar(127)"" />
    <Property name=""Grade"" type=""System.String"" mappingName=""Grade"" sqlType=""nvarchar(127)"" />
    <Property name=""GraduateSchool"" type=""System.String"" mappingName=""GraduateSchool"" sqlType=""nvarchar(127)"" />
    <Property name=""GraduationTime"" type=""System.Nullable`1[System.DateTime]"" mappingName=""GraduationTime"" sqlType=""datetime"" />
    <Property name=""HeadImgPath"" type=""System.String"" mappingName=""HeadImgPath"" sqlType=""nvarchar(127)"" />
    <Property name=""Health"" type=""System.String"" mappingName=""Health"" sqlType=""nvarchar(127)"" />
    <Property name=""HighestDegree"" type=""System.String"" mappingName=""HighestDegree"" sqlType=""nvarchar(127)"" />
    <Property name=""HistoryResidence"" type=""System.String"" mappingName=""HistoryResidence"" sqlType=""nvarchar(127)"" />
    <Property name=""HumanRemind"" type=""System.Boolean"" mappingName=""HumanRemind"" sqlType=""bit"" />
    <Property name=""InSchoolFun"" type=""System.String"" mappingName=""InSchoolFun"" sqlType=""nvarchar(127)"" />
    <Property name=""Interest"" type=""System.String"" mappingName=""Interest"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestBook"" type=""System.String"" mappingName=""InterestBook"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestFood"" type=""System.String"" mappingName=""InterestFood"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestGoods"" type=""System.String"" mappingName=""InterestGoods"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestInebriant"" type=""System.String"" mappingName=""InterestInebriant"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestSmoke"" type=""System.String"" mappingName=""InterestSmoke"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestSports"" type=""System.String"" mappingName=""InterestSports"" sqlType=""nvarchar(127)"" />
    <Property name=""InterestTopic"" type=""System.String"" mappingName=""InterestTopic"" sqlType=""nvarchar(127)"" />
    <Property name=""IsLunar"" type=""System.String"" mappingName=""IsLunar"" sqlType=""nvarchar(127)"" />
    <Property name=""JoiningClubs"" type=""System.String"" mappingName=""JoiningClubs"" sqlType=""nvarchar(127)"" />
    <Property name=""Label"" type=""System.String"" mappingName=""Label"" sqlType=""nvarchar(127)"" />
    <Property name=""LongDesire"" type=""System.String"" mappingName=""LongDesire"" sqlType=""nvarchar(127)"" />
    <Property name=""MaritalStatus"" type=""System.String"" mappingName=""MaritalStatus"" sqlType=""nvarchar(127)"" />
    <Property name=""MarriageDay"" type=""System.Nullable`1[System.DateTime]"" mappingName=""MarriageDay"" sqlType=""datetime"" />
    <Property name=""Memo"" type=""System.String"" mappingName=""Memo"" sqlType=""ntext"" />
    <Property name=""MiddleSchool"" type=""System.String"" mappingName=""MiddleSchool"" sqlType=""nvarchar(127)"" />
    <Property name=""Military"" type=""System.String"" mappingName=""Military"" sqlType=""nvarchar(127)"" />
    <Property name=""MilitaryRank"" type=""System.String"" mappingName=""MilitaryRank"" sqlType=""nvarchar(127)"" />
    <Property name=""Nationality"" type=""System.String"" mappingName=""Nationality"" sqlType=""nvarchar(127)"" />
    <Property name=""NativePlace"" type=""System.String"" mappingName=""NativePlace"" sqlType=""nvarchar(127)"" />
    <Property name=""NearDesire"" type=""System.String"" mappingName=""NearDesire"" sqlType=""nvarchar(127)"" />
    <Property name=""NetworkUrl"" type=""System.String"" mappingName=""NetworkUrl"" sqlType=""nvarchar(127)"" />
    <Property name=""Nickname"" type=""System.String"" mappingName=""Nickname"" sqlType=""nvarchar(127)"" />
    <Property name=""OftenTalking"" type=""System.String"" mappingName=""OftenTalking"" sqlType=""nvarchar(127)"" />
    <Property name=""OtherEducation"" type=""System.String"" mappingName=""OtherEducation"" sqlType=""nvarchar(127)"" />
    <Property name=""OtherKnown"" type=""System.String"" mappingName=""OtherKnown"" sqlType=""ntext"" />
    <Property name=""ParentsJob"" type=""System.String"" mappingName=""ParentsJob"" sqlType=""nvarchar(127)"" />
    <Property name=""ParentsStatus"" type=""System.String"" mappingName=""ParentsStatus"" sqlType=""nvarchar(127)"" />
    <Property name=""Position"" type=""System.String"" mappingName=""Position"" sqlType=""nvarchar(127)"" />
    <Property name=""PreviousPost"" type=""System.String"" mappingName=""PreviousPost"" sqlType=""nvarchar(127)"" />
    <Property name=""ProfessionalTitle"" type=""System.String"" mappingName=""ProfessionalTitle"" sqlType=""nvarchar(127)"" />
    <Property name=""QQ"" type=""System.String"" mappingName=""QQ"" sqlType=""nvarchar(127)"" />
    <Property name=""RelationSurround"" type=""System.String"" mappingName=""RelationSurround"" sqlType=""nvarchar(127)"" />
    <Property name=""Remind"" type=""System.Boolean"" mappingName=""Remind"" sqlType=""bit"" />
    <Property name=""RemindText"" type=""System.String"" mappingName=""RemindText"" sqlType=""nvarchar(127)"" />
    <Property name=""RemindTime"" type=""System.String"" mappingName=""RemindTime"" sqlType=""nvarchar(127)"" />
    <Property name=""RestHabool"" type=""System.String"" mappingName=""RestHabool"" sqlType=""nvarchar(127)"" />
    <Property name=""SmokeHabit"" type=""System.String"" mappingName=""SmokeHabit"" sqlType=""nvarchar(127)"" />
    <Property name=""SpecialBackground"" type=""System.String"" mappingName=""SpecialBackground"" sqlType=""ntext"" />
    <Property name=""Specialty"" type=""System.String"" mappingName=""Specialty"" sqlType=""nvarchar(127)"" />
    <Property name=""SpouseDegree"" type=""System.String"" mappingName=""SpouseDegree"" sqlType=""nvarchar(127)"" />
    <Property name=""SpouseFancy"" type=""System.String"" mappingName=""SpouseFancy"" sqlType=""nvarchar(127)"" />
    <Property name=""SpouseName"" type=""System.String"" mappingName=""SpouseName"" sqlType=""nvarchar(127)"" />
    <Property name=""SymbolicAnimal"" type=""System.String"" mappingName=""SymbolicAnimal"" sqlType=""nvarchar(127)"" />
    <Property name=""TabooTopic"" type=""System.String"" mappingName=""TabooTopic"" sqlType=""nvarchar(127)"" />
    <Property name=""TheSpeciality"" type=""System.String"" mappingName=""TheSpeciality"" sqlType=""nvarchar(127)"" />
    <Property name=""Type"" type=""System.Nullable`1[System.Int32]"" mappingName=""Type"" sqlType=""int"" />
    <Property name=""WhatImportment"" type=""System.String"" mappingName=""WhatImportment"" sqlType=""nvarchar(127)"" />
    <Property name=""WorkExperience"" type=""System.String"" mappingName=""WorkExperience"" sqlType=""ntext"" />
    <Property name=""WorryQuestion"" type=""System.String"" mappingName=""WorryQuestion"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField1"" type=""System.String"" mappingName=""CustomField1"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField2"" type=""System.String"" mappingName=""CustomField2"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField3"" type=""System.String"" mappingName=""CustomField3"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField4"" type=""System.String"" mappingName=""CustomField4"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField5"" type=""System.String"" mappingName=""CustomField5"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField6"" type=""System.String"" mappingName=""CustomField6"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField7"" type=""System.String"" mappingName=""CustomField7"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField8"" type=""System.String"" mappingName=""CustomField8"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField9"" type=""System.String"" mappingName=""CustomField9"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField10"" type=""System.String"" mappingName=""CustomField10"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField11"" type=""System.String"" mappingName=""CustomField11"" sqlType=""nvarchar(127)"" />
    <Property name=""CustomField12"" type=""System.String"" mappingName=""CustomField12"" sqlType=""nvarchar(127)"" />
    <Property name=""ContactRecords"" type=""Rennoria.Entities.ContactRecordArrayList"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{HumanResourceID} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.ContactRecord"" relatedForeignKey=""HumanResourceID"" isSerializationIgnore=""true"" mappingName=""ContactRecords"" />
    <Property name=""Pictures"" type=""Rennoria.Entities.PictureArrayList"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{HumanResourceID} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Picture"" relatedForeignKey=""HumanResourceID"" isSerializationIgnore=""true"" mappingName=""Pictures"" />
    <Property name=""HumanResourceNotifications"" type=""Rennoria.Entities.HumanResourceNotificationArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{HumanResource} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.HumanResourceNotification"" relatedForeignKey=""HumanResource"" isSerializationIgnore=""true"" mappingName=""HumanResourceNotifications"" />
    <Property name=""BirthdayNotifications"" type=""Rennoria.Entities.BirthdayNotificationArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{HumanResource} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.BirthdayNotification"" relatedForeignKey=""HumanResource"" isSerializationIgnore=""true"" mappingName=""BirthdayNotifications"" />
    <Property name=""Attachments"" type=""Rennoria.Entities.HumanResourceAttachmentArrayList"" isContained=""true"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{HumanResource} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.HumanResourceAttachment"" relatedForeignKey=""HumanResource"" isSerializationIgnore=""true"" mappingName=""Attachments"" />
    <Property name=""VisitCurves"" type=""Rennoria.Entities.VisitCurveArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{HumanResource} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.VisitCurve"" relatedForeignKey=""HumanResource"" isSerializationIgnore=""true"" mappingName=""VisitCurves"" />
  </Properties>
</EntityConfiguration>")]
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

		// Key side of the User link, read and written only through UserID in this class. Assigning
		// it does not touch the User object property, and assigning User does not update it, so
		// the two can disagree until code sets both. A new instance holds null here.
		protected Guid? _User_ID;

		/// <summary>
		/// Property:Employee
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Employee _Employee;

		// Nullable key for the Employee link. The mapping stores the Employee property in column
		// EmployeeID as a nullable uniqueidentifier, marks it lazy-loaded and gives it the filter
		// {ID} = @Employee.
		protected Guid? _Employee_ID;

		/// <summary>
		/// Property:Address
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Address _Address;

		// Backs AddressID. The mapping declares Address with relatedForeignKey ID and the filter
		// {ID} = @Address, so this value is compared with an Address row's ID column.
		protected Guid? _Address_ID;

		/// <summary>
		/// Property:Category
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected HumanResourceCategory _Category;

		// Backs CategoryID. The linked type is HumanResourceCategory, both in the field
		// declaration and in the mapping's relatedType, and its column is CategoryID.
		protected Guid? _Category_ID;

		/// <summary>
		/// Property:Customer
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Customer _Customer;

		// Backs CustomerID. Being Guid?, it starts as null in a new instance, matching the
		// nullable column type the mapping declares for Customer.
		protected Guid? _Customer_ID;

		/// <summary>
		/// Property:HomeContact
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Contact _HomeContact;

		// HomeContact, OfficeContact and PersonalContact all point at the Contact type, but each
		// keeps its own key field and its own column. Nothing in this class stops two of them from
		// holding the same key.
		protected Guid? _HomeContact_ID;

		/// <summary>
		/// Property:OfficeContact
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Contact _OfficeContact;

		// Backs OfficeContactID, mapped to column OfficeContactID with the filter {ID} =
		// @OfficeContact.
		protected Guid? _OfficeContact_ID;

		/// <summary>
		/// Property:PersonalContact
		/// 属性：公共
		/// 标签：无
		/// 描述：无
		/// </summary>
		protected Contact _PersonalContact;

		// Backs PersonalContactID. Like the other two contact keys, it is independent of its
		// object property.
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
				// ContactRecords, Pictures and Attachments are the three lists the mapping flags
				// isContained. The other related lists in the mapping carry the same FkQuery and
				// lazy-load flags without it. ContactRecords and Pictures are matched on the
				// child's HumanResourceID column.
				protected ContactRecordArrayList _ContactRecords;
        protected PictureArrayList _Pictures;
        // Both relation lists hold HumanResource items, so they relate this entity type to itself.
        // Unlike the other six lists, they have no Property entry in the mapping XML.
        protected HumanResourceArrayList _SourceRelations;
        protected HumanResourceArrayList _TargetRelations;
        // HumanResourceNotifications, BirthdayNotifications, Attachments and VisitCurves are
        // matched through the child's HumanResource column rather than HumanResourceID, per their
        // queryWhere {HumanResource} = @ID.
        protected HumanResourceNotificationArrayList _HumanResourceNotifications;
        protected BirthdayNotificationArrayList _BirthdayNotifications;
        protected HumanResourceAttachmentArrayList _Attachments;
        // VisitCurves holds VisitCurve items. Its mapping entry has no isContained flag, like the
        // two notification lists.
        protected VisitCurveArrayList _VisitCurves;
					#endregion

		/// <summary>
		/// Columns object for use in dynamic SQL
		/// </summary>
		public static HumanResource.__Columns _ = new HumanResource.__Columns();

		#region Constructors

		// Assigns nothing, so a new instance starts with ID at the default Guid and every nullable
		// scalar, key, object link and list at null. The non-nullable flags Remind, HumanRemind
		// and Checked start at false. The NEWID() default is SQL text in the attribute, and no
		// code in this class generates an ID, so any key a caller needs before saving has to be
		// assigned through ID.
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
			// Hands back the stored key with no check. On a new instance this is the default Guid
			// until ID is assigned.
			get { return _ID; }
			// Any value is accepted, repeats included. The only uniqueness rule shown is the
			// primary-key flag on ID in the mapping, which applies in the database, not here.
			set { _ID = value; }
		}

		/// <summary>
		/// User
		/// </summary>
		public Guid? UserID
		{
			get { return _User_ID; }
			// Writing a key here leaves the User object property as it was. After UserID is set to
			// another user's key, User can still refer to the earlier object until it is
			// reassigned as well.
			set { _User_ID = value; }
		}
		/// <summary>
		/// User
		/// </summary>
		[XmlIgnore]	
		public User User
		{
			// Auto-property that stays null until something assigns it; nothing in this class
			// fills it from UserID. XmlIgnore keeps XmlSerializer from writing the linked User
			// object, while UserID is still written.
			get;
			// Takes any User, including one whose ID differs from UserID. The explicit IUser
			// setter further down also ends here after casting its argument.
			set;
		}


		/// <summary>
		/// Employee
		/// </summary>
		public Guid? EmployeeID
		{
			get { return _Employee_ID; }
			// Same independence as UserID: the Employee object and this key are assigned
			// separately and can refer to different rows.
			set { _Employee_ID = value; }
		}
		/// <summary>
		/// Employee
		/// </summary>
		[XmlIgnore]	
		public Employee Employee
		{
			// Null until assigned. XmlIgnore leaves it out of XML output, while EmployeeID stays
			// in.
			get;
			set;
		}


		/// <summary>
		/// Address
		/// </summary>
		public Guid? AddressID
		{
			get { return _Address_ID; }
			set { _Address_ID = value; }
		}
		/// <summary>
		/// Address
		/// </summary>
		public  Address Address
		{
			// No XmlIgnore on this link, so XmlSerializer writes the whole Address object next to
			// AddressID. By contrast, User, Employee, Category and Customer are skipped.
			get;
			set;
		}


		/// <summary>
		/// Category
		/// </summary>
		public Guid? CategoryID
		{
			get { return _Category_ID; }
			// Setting CategoryID does not look up or replace the Category object; both are plain
			// storage.
			set { _Category_ID = value; }
		}
		/// <summary>
		/// Category
		/// </summary>
		[XmlIgnore]	
		public HumanResourceCategory Category
		{
			// Typed as HumanResourceCategory, matching the mapping's relatedType. XmlIgnore keeps
			// it out of XML output.
			get;
			set;
		}


		/// <summary>
		/// Customer
		/// </summary>
		public Guid? CustomerID
		{
			get { return _Customer_ID; }
			// Holds only the CustomerID key. Clearing it to null does not clear the Customer
			// object property.
			set { _Customer_ID = value; }
		}
		/// <summary>
		/// Customer
		/// </summary>
		[XmlIgnore]	
		public Customer Customer
		{
			// Null until assigned. The IHumanResource setter below accepts only a concrete
			// Customer or null.
			get;
			set;
		}


		/// <summary>
		/// HomeContact
		/// </summary>
		public Guid? HomeContactID
		{
			get { return _HomeContact_ID; }
			set { _HomeContact_ID = value; }
		}
		/// <summary>
		/// HomeContact
		/// </summary>
		public  Contact HomeContact
		{
			// HomeContact, OfficeContact and PersonalContact carry no XmlIgnore, so XmlSerializer
			// writes each non-null Contact object in full. The same Contact instance assigned to
			// two of them is written twice.
			get;
			set;
		}


		/// <summary>
		/// OfficeContact
		/// </summary>
		public Guid? OfficeContactID
		{
			get { return _OfficeContact_ID; }
			// Stores only the office key; the OfficeContact object beside it is assigned
			// separately.
			set { _OfficeContact_ID = value; }
		}
		/// <summary>
		/// OfficeContact
		/// </summary>
		public  Contact OfficeContact
		{
			get;
			set;
		}


		/// <summary>
		/// PersonalContact
		/// </summary>
		public Guid? PersonalContactID
		{
			get { return _PersonalContact_ID; }
			// Stores only the personal key. The three contact keys map to three separate columns:
			// HomeContactID, OfficeContactID and PersonalContactID.
			set { _PersonalContact_ID = value; }
		}
		/// <summary>
		/// PersonalContact
		/// </summary>
		public  Contact PersonalContact
		{
			get;
			set;
		}


		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			// Plain storage with no check. The mapping gives Name nvarchar(127), but a
			// 200-character or null name is kept here unchanged, and any length limit applies only
			// at the database.
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// NumOfTime
		/// </summary>
		public int? NumOfTime
		{
			// Nullable count stored in an int column. Null and 0 are different values here, and
			// negative numbers are not rejected.
			get { return _NumOfTime; }
			set { _NumOfTime = value; }
		}

		/// <summary>
		/// FirstDate
		/// </summary>
		public DateTime? FirstDate
		{
			// DateTime? stored in a SQL datetime column. The setter keeps whatever Kind and
			// precision it is given, and accepts DateTime.MinValue even though that lies before
			// the earliest value the SQL datetime type holds.
			get { return _FirstDate; }
			set { _FirstDate = value; }
		}

		/// <summary>
		/// CurveRemindDate
		/// </summary>
		public DateTime? CurveRemindDate
		{
			// Separate from FirstDate; nothing in this class derives one date from another or from
			// VisitCurves.
			get { return _CurveRemindDate; }
			set { _CurveRemindDate = value; }
		}

		/// <summary>
		/// Age
		/// </summary>
		public int? Age
		{
			// Stored, not computed. Age is not derived from Birthday, so a record with Birthday
			// set and Age null, or with values that disagree, is accepted.
			get { return _Age; }
			set { _Age = value; }
		}

		/// <summary>
		/// BankAccount
		/// </summary>
		public string BankAccount
		{
			get { return _BankAccount; }
			set { _BankAccount = value; }
		}

		/// <summary>
		/// Birthday
		/// </summary>
		public DateTime? Birthday
		{
			// Kept as a DateTime?. The strings BirtLunisolarCalendar and IsLunar are stored beside
			// it without any conversion between them.
			get { return _Birthday; }
			set { _Birthday = value; }
		}

		/// <summary>
		/// BirtLunisolarCalendar
		/// </summary>
		public string BirtLunisolarCalendar
		{
			get { return _BirtLunisolarCalendar; }
			set { _BirtLunisolarCalendar = value; }
		}

		/// <summary>
		/// BloodType
		/// </summary>
		public string BloodType
		{
			get { return _BloodType; }
			set { _BloodType = value; }
		}

		/// <summary>
		/// AheadMinutes
		/// </summary>
		public int? AheadMinutes
		{
			// Nullable minutes value with no range check, so 0, negative numbers and null are all
			// stored as given.
			get { return _AheadMinutes; }
			set { _AheadMinutes = value; }
		}

		/// <summary>
		/// ChildrenAges
		/// </summary>
		public string ChildrenAges
		{
			// ChildrenAges is a string, not a list of numbers. The class does no parsing, so its
			// format is whatever callers store, within the 127-character column.
			get { return _ChildrenAges; }
			set { _ChildrenAges = value; }
		}

		/// <summary>
		/// ChildrenEdicatopm
		/// </summary>
		public string ChildrenEdicatopm
		{
			get { return _ChildrenEdicatopm; }
			set { _ChildrenEdicatopm = value; }
		}

		/// <summary>
		/// ChildrenFancy
		/// </summary>
		public string ChildrenFancy
		{
			get { return _ChildrenFancy; }
			set { _ChildrenFancy = value; }
		}

		/// <summary>
		/// ChildrenName
		/// </summary>
		public string ChildrenName
		{
			get { return _ChildrenName; }
			set { _ChildrenName = value; }
		}

		/// <summary>
		/// Company
		/// </summary>
		public string Company
		{
			get { return _Company; }
			set { _Company = value; }
		}

		/// <summary>
		/// CompanyPosition
		/// </summary>
		public string CompanyPosition
		{
			get { return _CompanyPosition; }
			set { _CompanyPosition = value; }
		}

		/// <summary>
		/// CompanyReputation
		/// </summary>
		public string CompanyReputation
		{
			get { return _CompanyReputation; }
			set { _CompanyReputation = value; }
		}

		/// <summary>
		/// Complacent
		/// </summary>
		public string Complacent
		{
			get { return _Complacent; }
			set { _Complacent = value; }
		}

		/// <summary>
		/// Constellation
		/// </summary>
		public string Constellation
		{
			get { return _Constellation; }
			set { _Constellation = value; }
		}

		/// <summary>
		/// CoreRequirement
		/// </summary>
		public string CoreRequirement
		{
			get { return _CoreRequirement; }
			set { _CoreRequirement = value; }
		}

		/// <summary>
		/// CreateAccount
		/// </summary>
		public string CreateAccount
		{
			get { return _CreateAccount; }
			set { _CreateAccount = value; }
		}

		/// <summary>
		/// CrucialQuestion
		/// </summary>
		public string CrucialQuestion
		{
			get { return _CrucialQuestion; }
			set { _CrucialQuestion = value; }
		}

		/// <summary>
		/// CustomerAttitudeMyCompany
		/// </summary>
		public string CustomerAttitudeMyCompany
		{
			get { return _CustomerAttitudeMyCompany; }
			set { _CustomerAttitudeMyCompany = value; }
		}

		/// <summary>
		/// CustomerAttitudeSelfCompany
		/// </summary>
		public string CustomerAttitudeSelfCompany
		{
			get { return _CustomerAttitudeSelfCompany; }
			set { _CustomerAttitudeSelfCompany = value; }
		}

		/// <summary>
		/// CustomerPotential
		/// </summary>
		public string CustomerPotential
		{
			get { return _CustomerPotential; }
			set { _CustomerPotential = value; }
		}

		/// <summary>
		/// CustomerSource
		/// </summary>
		public string CustomerSource
		{
			get { return _CustomerSource; }
			set { _CustomerSource = value; }
		}

		/// <summary>
		/// CustomerStatus
		/// </summary>
		public string CustomerStatus
		{
			// CustomerStatus, CustomerType, CustomerSource and CustomerPotential are free strings
			// on this record. None of them is tied to the linked Customer entity in this class.
			get { return _CustomerStatus; }
			set { _CustomerStatus = value; }
		}

		/// <summary>
		/// CustomerType
		/// </summary>
		public string CustomerType
		{
			get { return _CustomerType; }
			set { _CustomerType = value; }
		}

		/// <summary>
		/// DegreeAttitude
		/// </summary>
		public string DegreeAttitude
		{
			get { return _DegreeAttitude; }
			set { _DegreeAttitude = value; }
		}

		/// <summary>
		/// Deptment
		/// </summary>
		public string Deptment
		{
			get { return _Deptment; }
			// Stored exactly as given. It is spelled Deptment in the property, the mapping column
			// and the __Columns item alike, so all three must change together if it is renamed.
			set { _Deptment = value; }
		}

		/// <summary>
		/// DisplayMarriageDay
		/// </summary>
		public bool? DisplayMarriageDay
		{
			get { return _DisplayMarriageDay; }
			// Three states are possible: null, true and false. The mapping stores them in a bit
			// column. This flag is independent of MarriageDay, which is kept even when this is
			// false.
			set { _DisplayMarriageDay = value; }
		}

		/// <summary>
		/// DrinkHabool
		/// </summary>
		public string DrinkHabool
		{
			get { return _DrinkHabool; }
			set { _DrinkHabool = value; }
		}

		/// <summary>
		/// ExcelledSports
		/// </summary>
		public string ExcelledSports
		{
			get { return _ExcelledSports; }
			set { _ExcelledSports = value; }
		}

		/// <summary>
		/// Features
		/// </summary>
		public string Features
		{
			get { return _Features; }
			set { _Features = value; }
		}

		/// <summary>
		/// FoodHabool
		/// </summary>
		public string FoodHabool
		{
			get { return _FoodHabool; }
			set { _FoodHabool = value; }
		}

		/// <summary>
		/// ForwardDay
		/// </summary>
		public string ForwardDay
		{
			get { return _ForwardDay; }
			set { _ForwardDay = value; }
		}

		/// <summary>
		/// ForwardPeriod
		/// </summary>
		public int? ForwardPeriod
		{
			// int? counterpart to the string ForwardDay; neither property reads the other.
			get { return _ForwardPeriod; }
			set { _ForwardPeriod = value; }
		}

		/// <summary>
		/// Gender
		/// </summary>
		public string Gender
		{
			get { return _Gender; }
			set { _Gender = value; }
		}

		/// <summary>
		/// Grade
		/// </summary>
		public string Grade
		{
			get { return _Grade; }
			set { _Grade = value; }
		}

		/// <summary>
		/// GraduateSchool
		/// </summary>
		public string GraduateSchool
		{
			get { return _GraduateSchool; }
			set { _GraduateSchool = value; }
		}

		/// <summary>
		/// GraduationTime
		/// </summary>
		public DateTime? GraduationTime
		{
			get { return _GraduationTime; }
			set { _GraduationTime = value; }
		}

		/// <summary>
		/// HeadImgPath
		/// </summary>
		public string HeadImgPath
		{
			// Stores path text only. No file access happens here, and the Pictures list is a
			// separate relation.
			get { return _HeadImgPath; }
			set { _HeadImgPath = value; }
		}

		/// <summary>
		/// Health
		/// </summary>
		public string Health
		{
			get { return _Health; }
			set { _Health = value; }
		}

		/// <summary>
		/// HighestDegree
		/// </summary>
		public string HighestDegree
		{
			get { return _HighestDegree; }
			set { _HighestDegree = value; }
		}

		/// <summary>
		/// HistoryResidence
		/// </summary>
		public string HistoryResidence
		{
			get { return _HistoryResidence; }
			set { _HistoryResidence = value; }
		}

		/// <summary>
		/// HumanRemind
		/// </summary>
		public bool HumanRemind
		{
			get { return _HumanRemind; }
			// Non-nullable bool mapped as System.Boolean to a bit column, so it always holds true
			// or false and a new instance starts at false. DisplayMarriageDay, by contrast, can
			// also be null.
			set { _HumanRemind = value; }
		}

		/// <summary>
		/// InSchoolFun
		/// </summary>
		public string InSchoolFun
		{
			get { return _InSchoolFun; }
			set { _InSchoolFun = value; }
		}

		/// <summary>
		/// Interest
		/// </summary>
		public string Interest
		{
			get { return _Interest; }
			set { _Interest = value; }
		}

		/// <summary>
		/// InterestBook
		/// </summary>
		public string InterestBook
		{
			get { return _InterestBook; }
			set { _InterestBook = value; }
		}

		/// <summary>
		/// InterestFood
		/// </summary>
		public string InterestFood
		{
			get { return _InterestFood; }
			set { _InterestFood = value; }
		}

		/// <summary>
		/// InterestGoods
		/// </summary>
		public string InterestGoods
		{
			get { return _InterestGoods; }
			set { _InterestGoods = value; }
		}

		/// <summary>
		/// InterestInebriant
		/// </summary>
		public string InterestInebriant
		{
			get { return _InterestInebriant; }
			set { _InterestInebriant = value; }
		}

		/// <summary>
		/// InterestSmoke
		/// </summary>
		public string InterestSmoke
		{
			get { return _InterestSmoke; }
			set { _InterestSmoke = value; }
		}

		/// <summary>
		/// InterestSports
		/// </summary>
		public string InterestSports
		{
			get { return _InterestSports; }
			set { _InterestSports = value; }
		}

		/// <summary>
		/// InterestTopic
		/// </summary>
		public string InterestTopic
		{
			get { return _InterestTopic; }
			set { _InterestTopic = value; }
		}

		/// <summary>
		/// IsLunar
		/// </summary>
		public string IsLunar
		{
			get { return _IsLunar; }
			// Despite the name, this is a string in an nvarchar(127) column, not a bool. The class
			// stores whatever text it receives without interpreting it.
			set { _IsLunar = value; }
		}

		/// <summary>
		/// JoiningClubs
		/// </summary>
		public string JoiningClubs
		{
			get { return _JoiningClubs; }
			set { _JoiningClubs = value; }
		}

		/// <summary>
		/// Label
		/// </summary>
		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		/// <summary>
		/// LongDesire
		/// </summary>
		public string LongDesire
		{
			get { return _LongDesire; }
			set { _LongDesire = value; }
		}

		/// <summary>
		/// MaritalStatus
		/// </summary>
		public string MaritalStatus
		{
			get { return _MaritalStatus; }
			set { _MaritalStatus = value; }
		}

		/// <summary>
		/// MarriageDay
		/// </summary>
		public DateTime? MarriageDay
		{
			get { return _MarriageDay; }
			set { _MarriageDay = value; }
		}

		/// <summary>
		/// Memo
		/// </summary>
		public string Memo
		{
			// Memo is one of four strings mapped to ntext instead of nvarchar(127), together with
			// OtherKnown, SpecialBackground and WorkExperience. Every other string column here has
			// the 127-character limit.
			get { return _Memo; }
			set { _Memo = value; }
		}

		/// <summary>
		/// MiddleSchool
		/// </summary>
		public string MiddleSchool
		{
			get { return _MiddleSchool; }
			set { _MiddleSchool = value; }
		}

		/// <summary>
		/// Military
		/// </summary>
		public string Military
		{
			get { return _Military; }
			set { _Military = value; }
		}

		/// <summary>
		/// MilitaryRank
		/// </summary>
		public string MilitaryRank
		{
			get { return _MilitaryRank; }
			set { _MilitaryRank = value; }
		}

		/// <summary>
		/// Nationality
		/// </summary>
		public string Nationality
		{
			get { return _Nationality; }
			set { _Nationality = value; }
		}

		/// <summary>
		/// NativePlace
		/// </summary>
		public string NativePlace
		{
			get { return _NativePlace; }
			set { _NativePlace = value; }
		}

		/// <summary>
		/// NearDesire
		/// </summary>
		public string NearDesire
		{
			get { return _NearDesire; }
			set { _NearDesire = value; }
		}

		/// <summary>
		/// NetworkUrl
		/// </summary>
		public string NetworkUrl
		{
			// Kept as text without URL validation.
			get { return _NetworkUrl; }
			set { _NetworkUrl = value; }
		}

		/// <summary>
		/// Nickname
		/// </summary>
		public string Nickname
		{
			get { return _Nickname; }
			set { _Nickname = value; }
		}

		/// <summary>
		/// OftenTalking
		/// </summary>
		public string OftenTalking
		{
			get { return _OftenTalking; }
			set { _OftenTalking = value; }
		}

		/// <summary>
		/// OtherEducation
		/// </summary>
		public string OtherEducation
		{
			get { return _OtherEducation; }
			set { _OtherEducation = value; }
		}

		/// <summary>
		/// OtherKnown
		/// </summary>
		public string OtherKnown
		{
			// Mapped to ntext like Memo, so long text here is not bound by the 127-character width
			// of most string columns.
			get { return _OtherKnown; }
			set { _OtherKnown = value; }
		}

		/// <summary>
		/// ParentsJob
		/// </summary>
		public string ParentsJob
		{
			get { return _ParentsJob; }
			set { _ParentsJob = value; }
		}

		/// <summary>
		/// ParentsStatus
		/// </summary>
		public string ParentsStatus
		{
			get { return _ParentsStatus; }
			set { _ParentsStatus = value; }
		}

		/// <summary>
		/// Position
		/// </summary>
		public string Position
		{
			get { return _Position; }
			set { _Position = value; }
		}

		/// <summary>
		/// PreviousPost
		/// </summary>
		public string PreviousPost
		{
			get { return _PreviousPost; }
			set { _PreviousPost = value; }
		}

		/// <summary>
		/// ProfessionalTitle
		/// </summary>
		public string ProfessionalTitle
		{
			get { return _ProfessionalTitle; }
			set { _ProfessionalTitle = value; }
		}

		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			get { return _QQ; }
			// Plain string. The attribute maps it to its own column QQ, separate from
			// CreateAccount.
			set { _QQ = value; }
		}

		/// <summary>
		/// RelationSurround
		/// </summary>
		public string RelationSurround
		{
			get { return _RelationSurround; }
			set { _RelationSurround = value; }
		}

		/// <summary>
		/// Remind
		/// </summary>
		public bool Remind
		{
			get { return _Remind; }
			// Non-nullable like HumanRemind, so a new record starts with Remind false. It is
			// stored independently of RemindText and RemindTime.
			set { _Remind = value; }
		}

		/// <summary>
		/// RemindText
		/// </summary>
		public string RemindText
		{
			get { return _RemindText; }
			// nvarchar(127) like most strings, so reminder text longer than that fits in this
			// property but not in the declared column.
			set { _RemindText = value; }
		}

		/// <summary>
		/// RemindTime
		/// </summary>
		public string RemindTime
		{
			get { return _RemindTime; }
			// RemindTime is a string, not a DateTime, so no time parsing or validation happens
			// here.
			set { _RemindTime = value; }
		}

		/// <summary>
		/// RestHabool
		/// </summary>
		public string RestHabool
		{
			get { return _RestHabool; }
			set { _RestHabool = value; }
		}

		/// <summary>
		/// SmokeHabit
		/// </summary>
		public string SmokeHabit
		{
			get { return _SmokeHabit; }
			set { _SmokeHabit = value; }
		}

		/// <summary>
		/// SpecialBackground
		/// </summary>
		public string SpecialBackground
		{
			get { return _SpecialBackground; }
			set { _SpecialBackground = value; }
		}

		/// <summary>
		/// Specialty
		/// </summary>
		public string Specialty
		{
			get { return _Specialty; }
			set { _Specialty = value; }
		}

		/// <summary>
		/// SpouseDegree
		/// </summary>
		public string SpouseDegree
		{
			get { return _SpouseDegree; }
			set { _SpouseDegree = value; }
		}

		/// <summary>
		/// SpouseFancy
		/// </summary>
		public string SpouseFancy
		{
			get { return _SpouseFancy; }
			set { _SpouseFancy = value; }
		}

		/// <summary>
		/// SpouseName
		/// </summary>
		public string SpouseName
		{
			get { return _SpouseName; }
			set { _SpouseName = value; }
		}

		/// <summary>
		/// SymbolicAnimal
		/// </summary>
		public string SymbolicAnimal
		{
			get { return _SymbolicAnimal; }
			set { _SymbolicAnimal = value; }
		}

		/// <summary>
		/// TabooTopic
		/// </summary>
		public string TabooTopic
		{
			get { return _TabooTopic; }
			set { _TabooTopic = value; }
		}

		/// <summary>
		/// TheSpeciality
		/// </summary>
		public string TheSpeciality
		{
			get { return _TheSpeciality; }
			set { _TheSpeciality = value; }
		}

		/// <summary>
		/// Type
		/// </summary>
		public int? Type
		{
			get { return _Type; }
			// Unconstrained nullable int. No enum or range check is applied, so any int or null is
			// stored.
			set { _Type = value; }
		}

		/// <summary>
		/// WhatImportment
		/// </summary>
		public string WhatImportment
		{
			get { return _WhatImportment; }
			set { _WhatImportment = value; }
		}

		/// <summary>
		/// WorkExperience
		/// </summary>
		public string WorkExperience
		{
			get { return _WorkExperience; }
			// Mapped to ntext, so long text fits here where the 127-character columns would not
			// hold it.
			set { _WorkExperience = value; }
		}

		/// <summary>
		/// WorryQuestion
		/// </summary>
		public string WorryQuestion
		{
			get { return _WorryQuestion; }
			set { _WorryQuestion = value; }
		}

		/// <summary>
		/// CustomField1
		/// </summary>
		public string CustomField1
		{
			// First of twelve general-purpose string slots, CustomField1 to CustomField12. Each
			// has its own nvarchar(127) column and its own PropertyItem in __Columns.
			get { return _CustomField1; }
			set { _CustomField1 = value; }
		}

		/// <summary>
		/// CustomField2
		/// </summary>
		public string CustomField2
		{
			get { return _CustomField2; }
			set { _CustomField2 = value; }
		}

		/// <summary>
		/// CustomField3
		/// </summary>
		public string CustomField3
		{
			get { return _CustomField3; }
			set { _CustomField3 = value; }
		}

		/// <summary>
		/// CustomField4
		/// </summary>
		public string CustomField4
		{
			get { return _CustomField4; }
			set { _CustomField4 = value; }
		}

		/// <summary>
		/// CustomField5
		/// </summary>
		public string CustomField5
		{
			get { return _CustomField5; }
			set { _CustomField5 = value; }
		}

		/// <summary>
		/// CustomField6
		/// </summary>
		public string CustomField6
		{
			get { return _CustomField6; }
			set { _CustomField6 = value; }
		}

		/// <summary>
		/// CustomField7
		/// </summary>
		public string CustomField7
		{
			get { return _CustomField7; }
			set { _CustomField7 = value; }
		}

		/// <summary>
		/// CustomField8
		/// </summary>
		public string CustomField8
		{
			get { return _CustomField8; }
			set { _CustomField8 = value; }
		}

		/// <summary>
		/// CustomField9
		/// </summary>
		public string CustomField9
		{
			get { return _CustomField9; }
			set { _CustomField9 = value; }
		}

		/// <summary>
		/// CustomField10
		/// </summary>
		public string CustomField10
		{
			get { return _CustomField10; }
			set { _CustomField10 = value; }
		}

		/// <summary>
		/// CustomField11
		/// </summary>
		public string CustomField11
		{
			get { return _CustomField11; }
			set { _CustomField11 = value; }
		}

		/// <summary>
		/// CustomField12
		/// </summary>
		public string CustomField12
		{
			get { return _CustomField12; }
			set { _CustomField12 = value; }
		}

		// The list properties are auto-properties marked XmlIgnore, so they are null until
		// assigned and never written by XmlSerializer. The mapping also carries
		// isSerializationIgnore for the six lists it names.
		[XmlIgnore]
		public ContactRecordArrayList ContactRecords
		{
		    // A plain get and set. The IHumanResource setter replaces this with a new
		    // ContactRecordArrayList rather than storing the caller's list.
		    get;set;
		}
        [XmlIgnore]
        public PictureArrayList Pictures
		{
		    // Assigning here stores the given list itself. Assigning through the interface builds
		    // a new list instead.
		    get;set;
		}
        [XmlIgnore]
        public HumanResourceArrayList SourceRelations
		{
		    // SourceRelations and TargetRelations can be set only through the class; the interface
		    // implementation below exposes just their getters.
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
		    // The IHumanResource view of this list is read-only, so only the class property can
		    // replace it.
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
		    // Attachments has no explicit IHumanResource member in this class, unlike the other
		    // seven lists.
		    get;set;
		}
        [XmlIgnore]
        public VisitCurveArrayList VisitCurves
		{
		    // VisitCurves is matched by the child's HumanResource column in the mapping. Like the
		    // notification lists, it reaches interface callers through a getter only.
		    get;set;
		}
				#endregion
#region GetHashCode
		public override int GetHashCode()
		{
			// Defers entirely to BaseEntity. No field of this class, ID included, enters the hash
			// at this level, so the base type alone decides how two instances with equal IDs hash.
			return base.GetHashCode();
		}
		#endregion
		#region Aliased Columns
		/// <summary>
		/// Returns a columns object for use in dynamic SQL
		/// </summary>
		public new static __Columns __Alias(string aliasName)
		{
			// Returns a fresh __Columns built with aliasName, unlike the shared static _ instance,
			// which has no alias. For example, __Alias("h") gives a Name item created as
			// PropertyItem("Name", "Rennoria.Entities.HumanResource", "h"). Each call builds a
			// separate object.
			return new HumanResource.__Columns(aliasName);
		}

		#endregion

		#region Explicit Implementation of IHumanResource

		// Gives interface callers the class property ContactRecords typed as
		// IEntityArrayList<IContactRecord>.
		IEntityArrayList<IContactRecord> IHumanResource.ContactRecords
		{
			get
			{
				// Returns null while ContactRecords has never been assigned, since nothing in this
				// class creates the list on its own.
				return this.ContactRecords;
			}
			set
			{
			    // Assigning through the interface sets ContactRecords to a new list and hands the
			    // items to Extension.AddRange with that list as the target. The class property then
			    // holds that new list, not the list object that was passed in.
			    this.ContactRecords = new ContactRecordArrayList();
			    // The new list is stored before AddRange runs, so the property already refers to
			    // it while items are added. The generic argument ContactRecord fixes the item type
			    // AddRange works with.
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
			    // Pictures follows the same rule as ContactRecords: interface assignment sets a new
			    // list and fills it through Extension.AddRange.
			    this.Pictures = new PictureArrayList();
			    Extension.AddRange<Picture>(this.Pictures, value);
			}
		}

		IUser IHumanResource.User
		{
			get { return this.User; }
			// The cast (User)value throws InvalidCastException when value is an IUser implemented
			// by another class. A null value passes the cast and clears User. UserID is not
			// touched.
			set { this.User = (User)value; }
		}

		IEmployee IHumanResource.Employee
		{
			get { return this.Employee; }
			// Same cast rule: a concrete Employee or null is accepted, any other IEmployee throws,
			// and EmployeeID keeps its value.
			set { this.Employee = (Employee)value; }
		}

		IAddress IHumanResource.Address
		{
			get { return this.Address; }
			// Casts to Address. As with the other links, AddressID is left unchanged by this
			// assignment.
			set { this.Address = (Address)value; }
		}

		IHumanResourceCategory IHumanResource.Category
		{
			get { return this.Category; }
			// Casts to HumanResourceCategory, the concrete type of the Category property, so other
			// IHumanResourceCategory implementations fail the cast.
			set { this.Category = (HumanResourceCategory)value; }
		}

		ICustomer IHumanResource.Customer
		{
			get { return this.Customer; }
			// Customer and CustomerID stay independent here too, and the cast throws for an
			// ICustomer that is not a Customer.
			set { this.Customer = (Customer)value; }
		}

		IContact IHumanResource.HomeContact
		{
			get { return this.HomeContact; }
			// All three contact setters cast to Contact. Assigning HomeContact changes neither
			// OfficeContact nor PersonalContact, even when the same object is passed to each.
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
			// Last of the contact casts. A null IContact clears PersonalContact and leaves
			// PersonalContactID as it was.
			set { this.PersonalContact = (Contact)value; }
		}

		// Only a getter is given, so code holding an IHumanResource can read the list and call its
		// members but cannot assign a new list. The result is null until SourceRelations is set on
		// the class.
		IEntityArrayList<IHumanResource> IHumanResource.SourceRelations
		{
			get
			{
				return this.SourceRelations;
			}
		}

		IEntityArrayList<IHumanResource> IHumanResource.TargetRelations
		{
			get
			{
				// Mirrors SourceRelations: same item type, getter only, null until assigned.
				return this.TargetRelations;
			}
		}

		IEntityArrayList<IHumanResourceNotification> IHumanResource.HumanResourceNotifications
		{
			get
			{
				// Read-only view of HumanResourceNotifications; the list changes only when code
				// sets the class property or edits the list it returns.
				return this.HumanResourceNotifications;
			}
		}

		IEntityArrayList<IBirthdayNotification> IHumanResource.BirthdayNotifications
		{
			get
			{
				// Read-only view of BirthdayNotifications, with the same rule of returning null
				// until assigned.
				return this.BirthdayNotifications;
			}
		}



        // Checked is not in the mapping XML and has no PropertyItem in __Columns, so no column is
        // declared for it here. It starts false on every new instance.
        public bool Checked
        {
            get;
            set;
        }


        IEntityArrayList<IVisitCurve> IHumanResource.VisitCurves
        {
            get
            {
                // Returns the VisitCurves list typed as IEntityArrayList<IVisitCurve>; it is null
                // until assigned on the class.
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
			/// Null on instances built by the parameterless constructor, including the shared
			/// static _. Only the alias constructor sets it.
			/// </summary>
			protected string aliasName;
			/// <summary>
			/// Each field initializer makes an unaliased PropertyItem from a property name and the
			/// entity's full type name. Initializers run before either constructor body, so the
			/// alias constructor starts from these items and then replaces them.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.HumanResource");
			/// <summary>
			/// Built from "User", the mapping's property name, not from the column name UserID; the
			/// mapping ties property User to column UserID. The other seven link items, _EmployeeID
			/// through _PersonalContactID, follow the same pattern.
			/// </summary>
			protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.HumanResource");
			protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.HumanResource");
			protected PropertyItem _AddressID = new PropertyItem("Address", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CategoryID = new PropertyItem("Category", "Rennoria.Entities.HumanResource");
			protected PropertyItem _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.HumanResource");
			protected PropertyItem _HomeContactID = new PropertyItem("HomeContact", "Rennoria.Entities.HumanResource");
			protected PropertyItem _OfficeContactID = new PropertyItem("OfficeContact", "Rennoria.Entities.HumanResource");
			protected PropertyItem _PersonalContactID = new PropertyItem("PersonalContact", "Rennoria.Entities.HumanResource");
			/// <summary>
			/// From Name onward, each PropertyItem name matches both the entity property and its
			/// mappingName. Renaming a property therefore means changing the entity, the mapping
			/// XML, this initializer and the alias constructor line together.
			/// </summary>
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
			/// <summary>
			/// Last column item. List properties such as ContactRecords, and the Checked flag, have
			/// no PropertyItem here.
			/// </summary>
			protected PropertyItem _CustomField12 = new PropertyItem("CustomField12", "Rennoria.Entities.HumanResource");

			/// <summary>
			/// Keeps the unaliased items from the initializers and leaves aliasName null. The
			/// static _ field on HumanResource is created through this constructor.
			/// </summary>
			public __Columns()
			{
			}

			/// <summary>
			/// Rebuilds every column item with the alias. The body mirrors the field list one for
			/// one, so a field added above without a matching line here would stay unaliased on
			/// instances returned by __Alias.
			/// </summary>
			public __Columns(string aliasName)
			{
				// Stored first, then passed as the third PropertyItem argument on each following
				// line.
				this.aliasName = aliasName;
				// For aliasName "h", _ID becomes PropertyItem("ID",
				// "Rennoria.Entities.HumanResource", "h"), replacing the unaliased item the
				// initializer built a moment earlier.
				_ID = new PropertyItem("ID", "Rennoria.Entities.HumanResource", aliasName);
				// Link items keep the property name "User" and gain the alias, so UserID on an
				// aliased instance carries both the property name User and that alias.
				_UserID = new PropertyItem("User", "Rennoria.Entities.HumanResource", aliasName);
				_EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.HumanResource", aliasName);
				_AddressID = new PropertyItem("Address", "Rennoria.Entities.HumanResource", aliasName);
				_CategoryID = new PropertyItem("Category", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerID = new PropertyItem("Customer", "Rennoria.Entities.HumanResource", aliasName);
				_HomeContactID = new PropertyItem("HomeContact", "Rennoria.Entities.HumanResource", aliasName);
				_OfficeContactID = new PropertyItem("OfficeContact", "Rennoria.Entities.HumanResource", aliasName);
				_PersonalContactID = new PropertyItem("PersonalContact", "Rennoria.Entities.HumanResource", aliasName);
				_Name = new PropertyItem("Name", "Rennoria.Entities.HumanResource", aliasName);
				_NumOfTime = new PropertyItem("NumOfTime", "Rennoria.Entities.HumanResource", aliasName);
				_FirstDate = new PropertyItem("FirstDate", "Rennoria.Entities.HumanResource", aliasName);
				_CurveRemindDate = new PropertyItem("CurveRemindDate", "Rennoria.Entities.HumanResource", aliasName);
				_Age = new PropertyItem("Age", "Rennoria.Entities.HumanResource", aliasName);
				_BankAccount = new PropertyItem("BankAccount", "Rennoria.Entities.HumanResource", aliasName);
				_Birthday = new PropertyItem("Birthday", "Rennoria.Entities.HumanResource", aliasName);
				_BirtLunisolarCalendar = new PropertyItem("BirtLunisolarCalendar", "Rennoria.Entities.HumanResource", aliasName);
				_BloodType = new PropertyItem("BloodType", "Rennoria.Entities.HumanResource", aliasName);
				_AheadMinutes = new PropertyItem("AheadMinutes", "Rennoria.Entities.HumanResource", aliasName);
				_ChildrenAges = new PropertyItem("ChildrenAges", "Rennoria.Entities.HumanResource", aliasName);
				_ChildrenEdicatopm = new PropertyItem("ChildrenEdicatopm", "Rennoria.Entities.HumanResource", aliasName);
				_ChildrenFancy = new PropertyItem("ChildrenFancy", "Rennoria.Entities.HumanResource", aliasName);
				_ChildrenName = new PropertyItem("ChildrenName", "Rennoria.Entities.HumanResource", aliasName);
				_Company = new PropertyItem("Company", "Rennoria.Entities.HumanResource", aliasName);
				_CompanyPosition = new PropertyItem("CompanyPosition", "Rennoria.Entities.HumanResource", aliasName);
				_CompanyReputation = new PropertyItem("CompanyReputation", "Rennoria.Entities.HumanResource", aliasName);
				_Complacent = new PropertyItem("Complacent", "Rennoria.Entities.HumanResource", aliasName);
				_Constellation = new PropertyItem("Constellation", "Rennoria.Entities.HumanResource", aliasName);
				_CoreRequirement = new PropertyItem("CoreRequirement", "Rennoria.Entities.HumanResource", aliasName);
				_CreateAccount = new PropertyItem("CreateAccount", "Rennoria.Entities.HumanResource", aliasName);
				_CrucialQuestion = new PropertyItem("CrucialQuestion", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerAttitudeMyCompany = new PropertyItem("CustomerAttitudeMyCompany", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerAttitudeSelfCompany = new PropertyItem("CustomerAttitudeSelfCompany", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerPotential = new PropertyItem("CustomerPotential", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerSource = new PropertyItem("CustomerSource", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerStatus = new PropertyItem("CustomerStatus", "Rennoria.Entities.HumanResource", aliasName);
				_CustomerType = new PropertyItem("CustomerType", "Rennoria.Entities.HumanResource", aliasName);
				_DegreeAttitude = new PropertyItem("DegreeAttitude", "Rennoria.Entities.HumanResource", aliasName);
				_Deptment = new PropertyItem("Deptment", "Rennoria.Entities.HumanResource", aliasName);
				_DisplayMarriageDay = new PropertyItem("DisplayMarriageDay", "Rennoria.Entities.HumanResource", aliasName);
				_DrinkHabool = new PropertyItem("DrinkHabool", "Rennoria.Entities.HumanResource", aliasName);
				_ExcelledSports = new PropertyItem("ExcelledSports", "Rennoria.Entities.HumanResource", aliasName);
				_Features = new PropertyItem("Features", "Rennoria.Entities.HumanResource", aliasName);
				_FoodHabool = new PropertyItem("FoodHabool", "Rennoria.Entities.HumanResource", aliasName);
				_ForwardDay = new PropertyItem("ForwardDay", "Rennoria.Entities.HumanResource", aliasName);
				_ForwardPeriod = new PropertyItem("ForwardPeriod", "Rennoria.Entities.HumanResource", aliasName);
				_Gender = new PropertyItem("Gender", "Rennoria.Entities.HumanResource", aliasName);
				_Grade = new PropertyItem("Grade", "Rennoria.Entities.HumanResource", aliasName);
				_GraduateSchool = new PropertyItem("GraduateSchool", "Rennoria.Entities.HumanResource", aliasName);
				_GraduationTime = new PropertyItem("GraduationTime", "Rennoria.Entities.HumanResource", aliasName);
				_HeadImgPath = new PropertyItem("HeadImgPath", "Rennoria.Entities.HumanResource", aliasName);
				_Health = new PropertyItem("Health", "Rennoria.Entities.HumanResource", aliasName);
				_HighestDegree = new PropertyItem("HighestDegree", "Rennoria.Entities.HumanResource", aliasName);
				_HistoryResidence = new PropertyItem("HistoryResidence", "Rennoria.Entities.HumanResource", aliasName);
				_HumanRemind = new PropertyItem("HumanRemind", "Rennoria.Entities.HumanResource", aliasName);
				_InSchoolFun = new PropertyItem("InSchoolFun", "Rennoria.Entities.HumanResource", aliasName);
				_Interest = new PropertyItem("Interest", "Rennoria.Entities.HumanResource", aliasName);
				_InterestBook = new PropertyItem("InterestBook", "Rennoria.Entities.HumanResource", aliasName);
				_InterestFood = new PropertyItem("InterestFood", "Rennoria.Entities.HumanResource", aliasName);
				_InterestGoods = new PropertyItem("InterestGoods", "Rennoria.Entities.HumanResource", aliasName);
				_InterestInebriant = new PropertyItem("InterestInebriant", "Rennoria.Entities.HumanResource", aliasName);
				_InterestSmoke = new PropertyItem("InterestSmoke", "Rennoria.Entities.HumanResource", aliasName);
				_InterestSports = new PropertyItem("InterestSports", "Rennoria.Entities.HumanResource", aliasName);
				_InterestTopic = new PropertyItem("InterestTopic", "Rennoria.Entities.HumanResource", aliasName);
				_IsLunar = new PropertyItem("IsLunar", "Rennoria.Entities.HumanResource", aliasName);
				_JoiningClubs = new PropertyItem("JoiningClubs", "Rennoria.Entities.HumanResource", aliasName);
				_Label = new PropertyItem("Label", "Rennoria.Entities.HumanResource", aliasName);
				_LongDesire = new PropertyItem("LongDesire", "Rennoria.Entities.HumanResource", aliasName);
				_MaritalStatus = new PropertyItem("MaritalStatus", "Rennoria.Entities.HumanResource", aliasName);
				_MarriageDay = new PropertyItem("MarriageDay", "Rennoria.Entities.HumanResource", aliasName);
				_Memo = new PropertyItem("Memo", "Rennoria.Entities.HumanResource", aliasName);
				_MiddleSchool = new PropertyItem("MiddleSchool", "Rennoria.Entities.HumanResource", aliasName);
				_Military = new PropertyItem("Military", "Rennoria.Entities.HumanResource", aliasName);
				_MilitaryRank = new PropertyItem("MilitaryRank", "Rennoria.Entities.HumanResource", aliasName);
				_Nationality = new PropertyItem("Nationality", "Rennoria.Entities.HumanResource", aliasName);
				_NativePlace = new PropertyItem("NativePlace", "Rennoria.Entities.HumanResource", aliasName);
				_NearDesire = new PropertyItem("NearDesire", "Rennoria.Entities.HumanResource", aliasName);
				_NetworkUrl = new PropertyItem("NetworkUrl", "Rennoria.Entities.HumanResource", aliasName);
				_Nickname = new PropertyItem("Nickname", "Rennoria.Entities.HumanResource", aliasName);
				_OftenTalking = new PropertyItem("OftenTalking", "Rennoria.Entities.HumanResource", aliasName);
				_OtherEducation = new PropertyItem("OtherEducation", "Rennoria.Entities.HumanResource", aliasName);
				_OtherKnown = new PropertyItem("OtherKnown", "Rennoria.Entities.HumanResource", aliasName);
				_ParentsJob = new PropertyItem("ParentsJob", "Rennoria.Entities.HumanResource", aliasName);
				_ParentsStatus = new PropertyItem("ParentsStatus", "Rennoria.Entities.HumanResource", aliasName);
				_Position = new PropertyItem("Position", "Rennoria.Entities.HumanResource", aliasName);
				_PreviousPost = new PropertyItem("PreviousPost", "Rennoria.Entities.HumanResource", aliasName);
				_ProfessionalTitle = new PropertyItem("ProfessionalTitle", "Rennoria.Entities.HumanResource", aliasName);
				_QQ = new PropertyItem("QQ", "Rennoria.Entities.HumanResource", aliasName);
				_RelationSurround = new PropertyItem("RelationSurround", "Rennoria.Entities.HumanResource", aliasName);
				_Remind = new PropertyItem("Remind", "Rennoria.Entities.HumanResource", aliasName);
				_RemindText = new PropertyItem("RemindText", "Rennoria.Entities.HumanResource", aliasName);
				_RemindTime = new PropertyItem("RemindTime", "Rennoria.Entities.HumanResource", aliasName);
				_RestHabool = new PropertyItem("RestHabool", "Rennoria.Entities.HumanResource", aliasName);
				_SmokeHabit = new PropertyItem("SmokeHabit", "Rennoria.Entities.HumanResource", aliasName);
				_SpecialBackground = new PropertyItem("SpecialBackground", "Rennoria.Entities.HumanResource", aliasName);
				_Specialty = new PropertyItem("Specialty", "Rennoria.Entities.HumanResource", aliasName);
				_SpouseDegree = new PropertyItem("SpouseDegree", "Rennoria.Entities.HumanResource", aliasName);
				_SpouseFancy = new PropertyItem("SpouseFancy", "Rennoria.Entities.HumanResource", aliasName);
				_SpouseName = new PropertyItem("SpouseName", "Rennoria.Entities.HumanResource", aliasName);
				_SymbolicAnimal = new PropertyItem("SymbolicAnimal", "Rennoria.Entities.HumanResource", aliasName);
				_TabooTopic = new PropertyItem("TabooTopic", "Rennoria.Entities.HumanResource", aliasName);
				_TheSpeciality = new PropertyItem("TheSpeciality", "Rennoria.Entities.HumanResource", aliasName);
				_Type = new PropertyItem("Type", "Rennoria.Entities.HumanResource", aliasName);
				_WhatImportment = new PropertyItem("WhatImportment", "Rennoria.Entities.HumanResource", aliasName);
				_WorkExperience = new PropertyItem("WorkExperience", "Rennoria.Entities.HumanResource", aliasName);
				_WorryQuestion = new PropertyItem("WorryQuestion", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField1 = new PropertyItem("CustomField1", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField2 = new PropertyItem("CustomField2", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField3 = new PropertyItem("CustomField3", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField4 = new PropertyItem("CustomField4", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField5 = new PropertyItem("CustomField5", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField6 = new PropertyItem("CustomField6", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField7 = new PropertyItem("CustomField7", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField8 = new PropertyItem("CustomField8", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField9 = new PropertyItem("CustomField9", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField10 = new PropertyItem("CustomField10", "Rennoria.Entities.HumanResource", aliasName);
				_CustomField11 = new PropertyItem("CustomField11", "Rennoria.Entities.HumanResource", aliasName);
				// Last reassignment. After it, every PropertyItem field of this instance has been
				// built with aliasName.
				_CustomField12 = new PropertyItem("CustomField12", "Rennoria.Entities.HumanResource", aliasName);
			}


			/// <summary>
			/// Returns the same stored item on every read. Whether it is aliased depends on which
			/// constructor built this instance.
			/// </summary>
			public PropertyItem ID{ get { return _ID; } }

			/// <summary>
			/// User returns a new User.__Columns on every read, built without an alias even when
			/// this instance came from __Alias. UserID is the PropertyItem for this entity's own
			/// User column and does carry the alias.
			/// </summary>
			public User.__Columns User{ get { return new User.__Columns(); } }public PropertyItem UserID{ get { return _UserID; } }

			/// <summary>
			/// Same split as User: Employee gives a fresh, unaliased column set of the Employee
			/// entity, and EmployeeID gives this entity's key item.
			/// </summary>
			public Employee.__Columns Employee{ get { return new Employee.__Columns(); } }public PropertyItem EmployeeID{ get { return _EmployeeID; } }

			/// <summary>
			/// Address yields a new Address.__Columns per read, so two reads return two distinct
			/// objects.
			/// </summary>
			public Address.__Columns Address{ get { return new Address.__Columns(); } }public PropertyItem AddressID{ get { return _AddressID; } }

			/// <summary>
			/// Category is typed HumanResourceCategory.__Columns, matching the related type, while
			/// CategoryID is the item named "Category" on this entity.
			/// </summary>
			public HumanResourceCategory.__Columns Category{ get { return new HumanResourceCategory.__Columns(); } }public PropertyItem CategoryID{ get { return _CategoryID; } }

			/// <summary>
			/// CustomerID is the stored item built from "Customer"; Customer is a fresh column set
			/// of the related type.
			/// </summary>
			public Customer.__Columns Customer{ get { return new Customer.__Columns(); } }public PropertyItem CustomerID{ get { return _CustomerID; } }

			/// <summary>
			/// HomeContact, OfficeContact and PersonalContact each return a new Contact.__Columns
			/// with no alias, so the three look alike at this level. Only their ID items tell the
			/// three links apart.
			/// </summary>
			public Contact.__Columns HomeContact{ get { return new Contact.__Columns(); } }public PropertyItem HomeContactID{ get { return _HomeContactID; } }

			public Contact.__Columns OfficeContact{ get { return new Contact.__Columns(); } }public PropertyItem OfficeContactID{ get { return _OfficeContactID; } }

			public Contact.__Columns PersonalContact{ get { return new Contact.__Columns(); } }public PropertyItem PersonalContactID{ get { return _PersonalContactID; } }
			/// <summary>
			/// From here on, every accessor simply returns its stored PropertyItem, one per scalar
			/// column, in the same order as the fields.
			/// </summary>
			public PropertyItem Name{ get { return _Name; } }
			public PropertyItem NumOfTime{ get { return _NumOfTime; } }
			public PropertyItem FirstDate{ get { return _FirstDate; } }
			public PropertyItem CurveRemindDate{ get { return _CurveRemindDate; } }
			public PropertyItem Age{ get { return _Age; } }
			public PropertyItem BankAccount{ get { return _BankAccount; } }
			public PropertyItem Birthday{ get { return _Birthday; } }
			public PropertyItem BirtLunisolarCalendar{ get { return _BirtLunisolarCalendar; } }
			public PropertyItem BloodType{ get { return _BloodType; } }
			public PropertyItem AheadMinutes{ get { return _AheadMinutes; } }
			public PropertyItem ChildrenAges{ get { return _ChildrenAges; } }
			public PropertyItem ChildrenEdicatopm{ get { return _ChildrenEdicatopm; } }
			public PropertyItem ChildrenFancy{ get { return _ChildrenFancy; } }
			public PropertyItem ChildrenName{ get { return _ChildrenName; } }
			public PropertyItem Company{ get { return _Company; } }
			public PropertyItem CompanyPosition{ get { return _CompanyPosition; } }
			public PropertyItem CompanyReputation{ get { return _CompanyReputation; } }
			public PropertyItem Complacent{ get { return _Complacent; } }
			public PropertyItem Constellation{ get { return _Constellation; } }
			public PropertyItem CoreRequirement{ get { return _CoreRequirement; } }
			public PropertyItem CreateAccount{ get { return _CreateAccount; } }
			public PropertyItem CrucialQuestion{ get { return _CrucialQuestion; } }
			public PropertyItem CustomerAttitudeMyCompany{ get { return _CustomerAttitudeMyCompany; } }
			public PropertyItem CustomerAttitudeSelfCompany{ get { return _CustomerAttitudeSelfCompany; } }
			public PropertyItem CustomerPotential{ get { return _CustomerPotential; } }
			public PropertyItem CustomerSource{ get { return _CustomerSource; } }
			public PropertyItem CustomerStatus{ get { return _CustomerStatus; } }
			public PropertyItem CustomerType{ get { return _CustomerType; } }
			public PropertyItem DegreeAttitude{ get { return _DegreeAttitude; } }
			public PropertyItem Deptment{ get { return _Deptment; } }
			public PropertyItem DisplayMarriageDay{ get { return _DisplayMarriageDay; } }
			public PropertyItem DrinkHabool{ get { return _DrinkHabool; } }
			public PropertyItem ExcelledSports{ get { return _ExcelledSports; } }
			public PropertyItem Features{ get { return _Features; } }
			public PropertyItem FoodHabool{ get { return _FoodHabool; } }
			public PropertyItem ForwardDay{ get { return _ForwardDay; } }
			public PropertyItem ForwardPeriod{ get { return _ForwardPeriod; } }
			public PropertyItem Gender{ get { return _Gender; } }
			public PropertyItem Grade{ get { return _Grade; } }
			public PropertyItem GraduateSchool{ get { return _GraduateSchool; } }
			public PropertyItem GraduationTime{ get { return _GraduationTime; } }
			public PropertyItem HeadImgPath{ get { return _HeadImgPath; } }
			public PropertyItem Health{ get { return _Health; } }
			public PropertyItem HighestDegree{ get { return _HighestDegree; } }
			public PropertyItem HistoryResidence{ get { return _HistoryResidence; } }
			public PropertyItem HumanRemind{ get { return _HumanRemind; } }
			public PropertyItem InSchoolFun{ get { return _InSchoolFun; } }
			public PropertyItem Interest{ get { return _Interest; } }
			public PropertyItem InterestBook{ get { return _InterestBook; } }
			public PropertyItem InterestFood{ get { return _InterestFood; } }
			public PropertyItem InterestGoods{ get { return _InterestGoods; } }
			public PropertyItem InterestInebriant{ get { return _InterestInebriant; } }
			public PropertyItem InterestSmoke{ get { return _InterestSmoke; } }
			public PropertyItem InterestSports{ get { return _InterestSports; } }
			public PropertyItem InterestTopic{ get { return _InterestTopic; } }
			public PropertyItem IsLunar{ get { return _IsLunar; } }
			public PropertyItem JoiningClubs{ get { return _JoiningClubs; } }
			public PropertyItem Label{ get { return _Label; } }
			public PropertyItem LongDesire{ get { return _LongDesire; } }
			public PropertyItem MaritalStatus{ get { return _MaritalStatus; } }
			public PropertyItem MarriageDay{ get { return _MarriageDay; } }
			/// <summary>
			/// Memo's item refers to an ntext column. The item itself is built from only the
			/// property name, the entity type name and, when aliased, the alias.
			/// </summary>
			public PropertyItem Memo{ get { return _Memo; } }
			public PropertyItem MiddleSchool{ get { return _MiddleSchool; } }
			public PropertyItem Military{ get { return _Military; } }
			public PropertyItem MilitaryRank{ get { return _MilitaryRank; } }
			public PropertyItem Nationality{ get { return _Nationality; } }
			public PropertyItem NativePlace{ get { return _NativePlace; } }
			public PropertyItem NearDesire{ get { return _NearDesire; } }
			public PropertyItem NetworkUrl{ get { return _NetworkUrl; } }
			public PropertyItem Nickname{ get { return _Nickname; } }
			public PropertyItem OftenTalking{ get { return _OftenTalking; } }
			public PropertyItem OtherEducation{ get { return _OtherEducation; } }
			public PropertyItem OtherKnown{ get { return _OtherKnown; } }
			public PropertyItem ParentsJob{ get { return _ParentsJob; } }
			public PropertyItem ParentsStatus{ get { return _ParentsStatus; } }
			public PropertyItem Position{ get { return _Position; } }
			public PropertyItem PreviousPost{ get { return _PreviousPost; } }
			public PropertyItem ProfessionalTitle{ get { return _ProfessionalTitle; } }
			public PropertyItem QQ{ get { return _QQ; } }
			public PropertyItem RelationSurround{ get { return _RelationSurround; } }
			public PropertyItem Remind{ get { return _Remind; } }
			public PropertyItem RemindText{ get { return _RemindText; } }
			public PropertyItem RemindTime{ get { return _RemindTime; } }
			public PropertyItem RestHabool{ get { return _RestHabool; } }
			public PropertyItem SmokeHabit{ get { return _SmokeHabit; } }
			public PropertyItem SpecialBackground{ get { return _SpecialBackground; } }
			public PropertyItem Specialty{ get { return _Specialty; } }
			public PropertyItem SpouseDegree{ get { return _SpouseDegree; } }
			public PropertyItem SpouseFancy{ get { return _SpouseFancy; } }
			public PropertyItem SpouseName{ get { return _SpouseName; } }
			public PropertyItem SymbolicAnimal{ get { return _SymbolicAnimal; } }
			public PropertyItem TabooTopic{ get { return _TabooTopic; } }
			public PropertyItem TheSpeciality{ get { return _TheSpeciality; } }
			/// <summary>
			/// This Type is the PropertyItem for the Type column, not System.Type; inside __Columns
			/// the bare name resolves to this property.
			/// </summary>
			public PropertyItem Type{ get { return _Type; } }
			public PropertyItem WhatImportment{ get { return _WhatImportment; } }
			public PropertyItem WorkExperience{ get { return _WorkExperience; } }
			public PropertyItem WorryQuestion{ get { return _WorryQuestion; } }
			public PropertyItem CustomField1{ get { return _CustomField1; } }
			public PropertyItem CustomField2{ get { return _CustomField2; } }
			public PropertyItem CustomField3{ get { return _CustomField3; } }
			public PropertyItem CustomField4{ get { return _CustomField4; } }
			public PropertyItem CustomField5{ get { return _CustomField5; } }
			public PropertyItem CustomField6{ get { return _CustomField6; } }
			public PropertyItem CustomField7{ get { return _CustomField7; } }
			public PropertyItem CustomField8{ get { return _CustomField8; } }
			public PropertyItem CustomField9{ get { return _CustomField9; } }
			public PropertyItem CustomField10{ get { return _CustomField10; } }
			public PropertyItem CustomField11{ get { return _CustomField11; } }
			/// <summary>
			/// Last accessor. There is no item for the list properties or for Checked, so queries
			/// built through __Columns can reference only the mapped scalar and link columns.
			/// </summary>
			public PropertyItem CustomField12{ get { return _CustomField12; } }
		}
	}
	#endregion
}
