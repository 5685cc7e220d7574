/*
 * Defines a member account: identity, contact and password data, a place in a tree through
 * ParentMember and MemberList, and links to IFinancial, IMemberStatus, IMobile, IPayment and ISms
 * data. Like IFinancial and IMemberStatus, it extends neither IEntity nor IEditableObject.
 */
#pragma warning disable 1591

namespace Rennoria.Interfaces {
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using Rennoria.Exceptions;
	using NBear.Common;
	using NBear.Data;
	using Rennoria.EntityBase.CustomValidationAttribute;
	using Rennoria.EntityBase;

	
	
	// <summary>
	///Object:Member
	///Description:interfaces represent a ' Member' in DataBaseSchema
	///</summary>
	public partial interface IMember {
		System.Nullable<System.DateTime> Created {
			get;
			set;
		}
		
		string Email {
			get;
			set;
		}
		
		System.Nullable<byte> EncryptionType {
			get;
			set;
		}
		
		IFinancial Financial {
			get;
			set;
		}
		
		System.Nullable<bool> HasChildren {
			get;
			set;
		}
		
		int ID {
			get;
			set;
		}
		
		System.Nullable<System.DateTime> LastReminder {
			get;
			set;
		}
		
		System.Nullable<int> Level {
			get;
			set;
		}
		
		/// <summary>
		/// The children of this member. With ParentMember, this forms the member hierarchy in both
		/// directions.
		/// </summary>
		IMember[] MemberList {
			get;
			set;
		}
		
		IMemberStatus MemberStatus {
			get;
			set;
		}
		
		string Mobile {
			get;
			set;
		}
		
		IMobile[] MobileNumber {
			get;
			set;
		}
		
		string Name {
			get;
			set;
		}
		
		IMember ParentMember {
			get;
			set;
		}
		
		/// <summary>
		/// Password sits beside Salt and a nullable byte EncryptionType. This contract declares no
		/// method that uses them.
		/// </summary>
		string Password {
			get;
			set;
		}
		
		IPayment[] Payment {
			get;
			set;
		}
		
		/// <summary>
		/// A separate int count kept apart from the Payment array. Nothing here ties the two
		/// together.
		/// </summary>
		int PaymentCount {
			get;
			set;
		}
		
		string ReminderCode {
			get;
			set;
		}
		
		string Salt {
			get;
			set;
		}
		
		ISms[] Sms {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
