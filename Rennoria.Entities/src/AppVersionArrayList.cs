using System;
using System.Data.SqlClient;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Strong type collection of AppVersion objects.
	/// </summary>
	[Serializable]
	public class AppVersionArrayList : BaseEntityArrayList<IAppVersion, AppVersion>
	{
		/// <summary>
		/// Adds nothing to the base list. It exists so callers have a concrete, serializable
		/// AppVersion collection type.
		/// </summary>
		public AppVersionArrayList()
		{
		}				
	}
}
