/*
 * Defines an editable entity that holds a user's mail template: subject and content text, an
 * owning user given by a required Guid and by an IUser reference, and created and modified times.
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
	///Object:IMailTemplate
	///Description:interfaces represent a ' MailTemplate' in DataBaseSchema
	///</summary>
	public partial interface IMailTemplate : IEditableObject, IEntity {
		
		System.Guid ID {
			get;
			set;
		}
		
		IUser User {
			get;
			set;
		}
		
		System.Guid UserID {
			get;
			set;
		}
		
		string Subject {
			get;
			set;
		}
		
		string Content {
			get;
			set;
		}
		
		System.DateTime DateCreated {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, unlike DateCreated, so a template can exist with no modification time.
		/// </summary>
		System.Nullable<System.DateTime> DateModified {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
