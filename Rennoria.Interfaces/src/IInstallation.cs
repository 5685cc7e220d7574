/*
 * Defines an editable entity that tracks one installation: an ID, an int Index, a UIN, a From
 * string, an IP, a Key and three timestamps.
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
	///Object:IInstallation
	///Description:interfaces represent a ' Installation' in DataBaseSchema
	///</summary>
	public partial interface IInstallation : IEditableObject, IEntity {
		
		System.Guid ID {
			get;
			set;
		}
		
		int Index {
			get;
			set;
		}
		
		string UIN {
			get;
			set;
		}
		
		string From {
			get;
			set;
		}
		
		string IP {
			get;
			set;
		}
		
		string Key {
			get;
			set;
		}
		
		System.DateTime DateCreated {
			get;
			set;
		}
		
		/// <summary>
		/// DateInstalled and DateUninstalled are nullable while DateCreated is not, so a record can
		/// exist with neither event recorded.
		/// </summary>
		System.Nullable<System.DateTime> DateInstalled {
			get;
			set;
		}
		
		System.Nullable<System.DateTime> DateUninstalled {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
