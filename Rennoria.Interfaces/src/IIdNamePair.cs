/*
 * Defines a plain pairing of an identifier and a name. It is not bound to IEntity or
 * IEditableObject.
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
	///Object:IdNamePair
	///Description:interfaces represent a ' IdNamePair' in DataBaseSchema
	///</summary>
	public partial interface IIdNamePair {
		
		/// <summary>
		/// Typed as object, so the key can be of any type and callers must cast it back before use.
		/// </summary>
		object ID {
			get;
			set;
		}
		
		string Name {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
