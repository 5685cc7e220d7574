/*
 * Defines an editable join entity that pairs one memo with one attachment through two required
 * Guid keys. It has no navigation properties, so callers load either side by key.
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
	///Object:IMemoAttachment
	///Description:interfaces represent a ' MemoAttachment' in DataBaseSchema
	///</summary>
	public partial interface IMemoAttachment : IEditableObject, IEntity {
		
		System.Guid MemoID {
			get;
			set;
		}
		
		System.Guid AttachmentID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
