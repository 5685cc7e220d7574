/*
 * Defines a tree of categories. Each node holds its parent, an array of child categories and an
 * array of IMobile, plus a name, a sort order and a byte status. It extends no other interface.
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
	///Object:IndustryCat
	///Description:interfaces represent a ' IndustryCat' in DataBaseSchema
	///</summary>
	public partial interface IIndustryCat {
		bool HasChildren {
			get;
			set;
		}
		
		int ID {
			get;
			set;
		}
		
		/// <summary>
		/// Together with ParentIndustryCat, this array links nodes in both directions.
		/// </summary>
		IIndustryCat[] IndustryCatList {
			get;
			set;
		}
		
		IMobile[] Mobile {
			get;
			set;
		}
		
		string Name {
			get;
			set;
		}
		
		IIndustryCat ParentIndustryCat {
			get;
			set;
		}
		
		int SortOrder {
			get;
			set;
		}
		
		byte Status {
			get;
			set;
		}
	}
	
}

#pragma warning restore 1591
