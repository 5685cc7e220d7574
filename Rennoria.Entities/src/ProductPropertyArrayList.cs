namespace Rennoria.Entities
{
    #region Using Directives
	using System;
	using NBear.Common;
	using Rennoria.Interfaces;
    #endregion

	/// <summary>
	/// A Object That Contains <c>ProductProperty</c> As Collection </summary>
	[Serializable()]
	public class ProductPropertyArrayList : BaseEntityArrayList<IProductProperty, ProductProperty>
	{
		/// <summary>
		/// Startup runs before first use of this list type, as for the entity types.
		/// </summary>
		static ProductPropertyArrayList()
		{
			Jerome.Startup();
		}
	}
}
