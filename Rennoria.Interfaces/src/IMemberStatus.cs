/*
 * Defines login and status data for a member, keyed by an int MemberID and linked back through an
 * IMember reference. It holds the creation and last-login IP, the login count, a certification
 * flag and a byte status.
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
	///Object:MemberStatus
	///Description:interfaces represent a ' MemberStatus' in DataBaseSchema
	///</summary>
	public partial interface IMemberStatus {
		string CreatedIP {
			get;
			set;
		}
		
		System.Nullable<bool> IsCertificated {
			get;
			set;
		}
		
		System.Nullable<System.DateTime> LastLogin {
			get;
			set;
		}
		
		string LastLoginIP {
			get;
			set;
		}
		
		/// <summary>
		/// A non-nullable int, unlike most fields here, so a count is always present.
		/// </summary>
		int LoginTimes {
			get;
			set;
		}
		
		IMember Member {
			get;
			set;
		}
		
		int MemberID {
			get;
			set;
		}
		
		System.Nullable<byte> Status {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
