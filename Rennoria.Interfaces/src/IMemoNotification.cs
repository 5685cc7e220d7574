/*
 * Defines a notification about a memo. It adds to INotification an IMemo reference named
 * MemoInstance and that reference's nullable Guid key.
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
	///Object:IMemoNotification
	///Description:interfaces represent a ' MemoNotification' in DataBaseSchema
	///</summary>
	public partial interface IMemoNotification : IEditableObject, IEntity, INotification {
		
		IMemo MemoInstance {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, so a notification may carry no memo. MemoInstance is the matching reference.
		/// </summary>
		System.Nullable<System.Guid> MemoID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
