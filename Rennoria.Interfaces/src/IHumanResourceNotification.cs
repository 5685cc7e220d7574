/*
 * Defines a notification about a human resource. It layers an IHumanResource reference and its
 * nullable Guid key over the INotification contract.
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
	///Object:IHumanResourceNotification
	///Description:interfaces represent a ' HumanResourceNotification' in DataBaseSchema
	///</summary>
	public partial interface IHumanResourceNotification : IEditableObject, IEntity, INotification {
		
		IHumanResource HumanResource {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, so a notification need not point at a human resource. HumanResource is the
		/// matching navigation property.
		/// </summary>
		System.Nullable<System.Guid> HumanResourceID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
