/*
 * Defines an editable household member that belongs to an optional user. It holds a name, gender,
 * birthday, role, monthly income and the income and expense entries booked against it.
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
	///Object:IMemberHousehold
	///Description:interfaces represent a ' MemberHousehold' in DataBaseSchema
	///</summary>
	public partial interface IMemberHousehold : IEditableObject, IEntity {
		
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
		
		string Name {
			get;
			set;
		}
		
		/// <summary>
		/// Gender and Role are short codes, and this contract gives no meaning to their values.
		/// </summary>
		short Gender {
			get;
			set;
		}
		
		System.Nullable<System.DateTime> Birthday {
			get;
			set;
		}
		
		short Role {
			get;
			set;
		}
		
		System.Nullable<decimal> MonthlyIncome {
			get;
			set;
		}
		
		/// <summary>
		/// An IEntityArrayList that mirrors IIncomeExpense.Member and MemberHouseholdID on the
		/// entry side.
		/// </summary>
		IEntityArrayList<IIncomeExpense> IncomeExpenses {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
