/*
 * Defines an editable entity that pairs one employee key with one role key. Both keys are
 * non-nullable Guids, so each record stands for a single employee-role link.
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
	///Object:IEmployeeRole
	///Description:interfaces represent a ' EmployeeRole' in DataBaseSchema
	///</summary>
	public partial interface IEmployeeRole : IEditableObject, IEntity {
		
		/// <summary>
		/// The link has no navigation properties, so callers resolve the employee by this key.
		/// </summary>
		System.Guid EmployeeID {
			get;
			set;
		}
		
		System.Guid RoleID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
