/*
 * A typed list of Employee entities, seen through IEmployee, that Address uses for its lazily
 * loaded Employees collection.
 */
namespace Rennoria.Entities
{
	using System;
	using NBear.Common;
	using NBear.Common.Expressions;
	using System.Xml.Serialization;
	using Rennoria.Exceptions;
	using Rennoria.Common;
	using Rennoria.Interfaces;
	using NBear.Common.Descriptor.InterceptionDescriptorBuilders;
	using NBear.Common.Descriptor.PropertyDescriptorBuilders;
	using NBear.Common.Descriptor.DescriptorBuilders;
	using NBear.Common.Descriptor;
	using Rennoria.ViewDataEntities;
	using Rennoria.Entities;

	/// <summary>
	///  Rennoria.Entities.Entity type for Tier [BaseEntityList]
	/// </summary>
	[Serializable()]
		public class EmployeeArrayList : BaseEntityArrayList<IEmployee, Employee>
		{
#region Constructors
			/// <summary>
			/// The class adds no state of its own, and every list operation comes from
			/// BaseEntityArrayList.
			/// </summary>
			public EmployeeArrayList()
				: base()
			{ }
#endregion
	}
}
