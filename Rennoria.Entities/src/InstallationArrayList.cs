using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
    
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// InstallationArrayList is a strong typed list of Installation.
	/// </summary>
	[Serializable]
	public class InstallationArrayList : BaseEntityArrayList<IInstallation,Installation>
	{
	    
	    
		/// <summary>
		/// Adds nothing beyond the base list; it only fixes the element types to IInstallation and
		/// Installation.
		/// </summary>
		public InstallationArrayList():base(){}
		
	}
	
}
