namespace Rennoria.Entities
{
    #region Using Directives
	using System;
	using NBear.Common;
	using Rennoria.Interfaces;
    #endregion

	/// <summary>
	/// A Object That Contains <c>OrderProductProperty</c> As Collection </summary>
	[Serializable()]
	public class OrderProductPropertyArrayList : BaseEntityArrayList<IOrderProductProperty, OrderProductProperty>
	{
		/// <summary>
		/// Startup runs before first use of this list type, in case it is touched before any entity
		/// type.
		/// </summary>
		static OrderProductPropertyArrayList()
		{
			Jerome.Startup();
		}
	}
}
