/*
 * Defines an editable entity linking one employee to one department by two required Guid keys. It
 * has no navigation property for either side.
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
	///Object:IManagedDepartment
	///Description:interfaces represent a ' ManagedDepartment' in DataBaseSchema
	///</summary>
	public partial interface IManagedDepartment : IEditableObject, IEntity {
		
		System.Guid EmployeeID {
			get;
			set;
		}
		
		System.Guid DepartmentID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
