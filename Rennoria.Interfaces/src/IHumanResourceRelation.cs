/*
 * Defines an editable entity that records a relation between human resources as a pair of
 * non-nullable Guids, SourceID and TargetID. There is no navigation property for either end, so
 * both ends are resolved by key.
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
	///Object:IHumanResourceRelation
	///Description:interfaces represent a ' HumanResourceRelation' in DataBaseSchema
	///</summary>
	public partial interface IHumanResourceRelation : IEditableObject, IEntity {
		
		System.Guid SourceID {
			get;
			set;
		}
		
		System.Guid TargetID {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
