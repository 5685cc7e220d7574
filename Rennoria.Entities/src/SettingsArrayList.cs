/*
 * Typed collection of Settings entities, exposed through ISettings, whose static constructor calls
 * Startup first.
 */
using System;
using Rennoria.Interfaces;
using System.Xml.Serialization;
using NBear.Common;

namespace Rennoria.Entities
{
	[Serializable()]
    public class SettingsArrayList : BaseEntityArrayList<ISettings, Settings>
	{
		#region Constructors

        public SettingsArrayList()
		{
		}

		static SettingsArrayList()
		{
			Jerome.Startup();
		}

		#endregion
	}
}
