/*
 * Defines an attachment owned by a human resource. It adds to the IAttachment contract an
 * IHumanResource reference and that reference's nullable Guid key.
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
	///Object:IHumanResourceAttachment
	///Description:interfaces represent a ' HumanResourceAttachment' in DataBaseSchema
	///</summary>
	public partial interface IHumanResourceAttachment : IEditableObject, IAttachment, IEntity {
		
		IHumanResource HumanResource {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, so an attachment may exist without an owning human resource. HumanResource is
		/// the matching reference.
		/// </summary>
		System.Nullable<System.Guid> HumanResourceID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
