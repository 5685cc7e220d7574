/*
 * Typed list of DynamicModule entities that can also be exposed as a list of IDynamicModule.
 */
using System;
using Rennoria.Interfaces;
using NBear.Common;

namespace Rennoria.Entities
{
	[Serializable]
	public class DynamicModuleArrayList : BaseEntityArrayList<IDynamicModule,DynamicModule>
	{
	}
}
