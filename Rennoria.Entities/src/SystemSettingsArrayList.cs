using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Represents the collection class for the SystemSettings.
	/// </summary>
	[Serializable]
	public class SystemSettingsArrayList : BaseEntityArrayList<ISystemSettings, SystemSettings>
	{
        /// <summary>
        /// Nothing to set up per instance.
        /// </summary>
        public SystemSettingsArrayList()
        {
        }

        static SystemSettingsArrayList()
        {
            // Makes sure Jerome.Startup() has run before the list type is used.
            Jerome.Startup();
        }
	}
}
