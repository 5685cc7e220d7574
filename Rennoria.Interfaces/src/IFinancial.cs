/*
 * Defines a member's financial details: payment accounts, bank, identity card, province, city and
 * balance. The member is linked twice, by an int MemberID and by an IMember reference. Unlike most
 * contracts here, it extends neither IEditableObject nor IEntity.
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
	///Object:Financial
	///Description:interfaces represent a ' Financial' in DataBaseSchema
	///</summary>
	public partial interface IFinancial {
		string AlipayAcount {
			get;
			set;
		}
		
		decimal Balance {
			get;
			set;
		}
		
		string BankAcount {
			get;
			set;
		}
		
		string BankName {
			get;
			set;
		}
		
		System.Nullable<int> City {
			get;
			set;
		}
		
		string IDCard {
			get;
			set;
		}
		
		/// <summary>
		/// The navigation counterpart of MemberID. This contract declares nothing that keeps the
		/// two in step.
		/// </summary>
		IMember Member {
			get;
			set;
		}
		
		int MemberID {
			get;
			set;
		}
		
		System.Nullable<bool> PaymentType {
			get;
			set;
		}
		
		System.Nullable<int> Province {
			get;
			set;
		}
		
		string RealName {
			get;
			set;
		}
		
		byte Type {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
