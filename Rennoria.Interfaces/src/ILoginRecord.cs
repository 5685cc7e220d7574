/*
 * Defines an editable entity recording one login: the user's Guid, a UIN, an IP, a Key, the online
 * hours and the time the record was created.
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
	///Object:ILoginRecord
	///Description:interfaces represent a ' LoginRecord' in DataBaseSchema
	///</summary>
	public partial interface ILoginRecord : IEditableObject, IEntity {
		
		System.Guid ID {
			get;
			set;
		}
		
		System.Guid UserID {
			get;
			set;
		}
		
		string UIN {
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
		
		/// <summary>
		/// A decimal, so fractional hours can be stored. It is the only measured quantity among
		/// these identifiers and timestamps.
		/// </summary>
		decimal OnlineHours {
			get;
			set;
		}
		
		System.DateTime DateCreated {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
