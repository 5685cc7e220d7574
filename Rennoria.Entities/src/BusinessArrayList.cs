/*
 * Business entity list over the NBear base list; its static constructor calls Jerome.Startup
 * before the type is first used.
 */
using System;
using NBear.Common;

using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	[Serializable]
	public class BusinessArrayList : BaseEntityArrayList<IBusiness, Business>
	{
		#region Constructors

		public BusinessArrayList() : base ()
		{}

		#endregion

		#region ___ Initialization of Jerome OR/M Class Descriptor ___

		static BusinessArrayList ()
		{
			Jerome.Startup();
		}

		#endregion

	}
}
