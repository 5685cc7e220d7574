/*
 * Defines an editable entity for a stored error report: a Guid ID, a No string, the form name, the
 * message, the stack trace, a screenshot URL and a creation time.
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
	///Object:IErrorReport
	///Description:interfaces represent a ' ErrorReport' in DataBaseSchema
	///</summary>
	public partial interface IErrorReport : IEditableObject, IEntity {
		
		System.Guid ID {
			get;
			set;
		}
		
		string No {
			get;
			set;
		}
		
		string FormName {
			get;
			set;
		}
		
		string Message {
			get;
			set;
		}
		
		string StackTrace {
			get;
			set;
		}
		
		string ScreenShotUrl {
			get;
			set;
		}
		
		/// <summary>
		/// A non-nullable DateTime, so every report carries a creation time. No modified date is
		/// declared.
		/// </summary>
		System.DateTime DateCreated {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
