/*
 * A typed list of UserProfile entities, seen through IUserProfile, that Address uses for its
 * lazily loaded Profiles collection.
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
		public class UserProfileArrayList : BaseEntityArrayList<IUserProfile, UserProfile>
		{
#region Constructors
			/// <summary>
			/// The class adds no state of its own, and every list operation comes from
			/// BaseEntityArrayList.
			/// </summary>
			public UserProfileArrayList()
				: base()
			{ }
#endregion
	}
}
