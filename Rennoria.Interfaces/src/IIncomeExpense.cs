/*
 * Defines an editable ledger entry: a dated amount of income or outlay booked against an
 * accounting subject, optionally tied to a user and a household member. Each foreign key sits next
 * to its navigation property.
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
	///Object:IIncomeExpense
	///Description:interfaces represent a ' IncomeExpense' in DataBaseSchema
	///</summary>
	public partial interface IIncomeExpense : IEditableObject, IEntity {
		
		System.Guid ID {
			get;
			set;
		}
		
		System.Nullable<System.Guid> UserID {
			get;
			set;
		}
		
		IUser User {
			get;
			set;
		}
		
		/// <summary>
		/// The only required foreign key. The user and the household member are optional.
		/// </summary>
		System.Guid AccountingSubjectID {
			get;
			set;
		}
		
		IAccountingSubject Subject {
			get;
			set;
		}
		
		System.Nullable<System.Guid> MemberHouseholdID {
			get;
			set;
		}
		
		IMemberHousehold Member {
			get;
			set;
		}
		
		System.DateTime OccurDate {
			get;
			set;
		}
		
		string Summary {
			get;
			set;
		}
		
		/// <summary>
		/// IncomeAmt and OutlayAmt are both nullable, so an entry may carry either amount, both or
		/// neither.
		/// </summary>
		System.Nullable<decimal> IncomeAmt {
			get;
			set;
		}
		
		System.Nullable<decimal> OutlayAmt {
			get;
			set;
		}
		
		System.DateTime DateCreated {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, unlike DateCreated, so an entry can exist with no modification time.
		/// </summary>
		System.Nullable<System.DateTime> DateModified {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
