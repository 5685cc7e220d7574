using System.ComponentModel;
using System.Diagnostics;

namespace Rennoria.Common
{
	/// <summary>
	/// A static holder for file helpers.
	/// </summary>
	public static class FileHelper
	{
		/// <summary>
		/// Opens a file or web address with the program the system gives it; where the system has
		/// none for it, nothing opens.
		/// </summary>
		public static void OpenFile(string path)
		{
			try
			{
				Process.Start(path);
			}
			catch (Win32Exception)
			{
			}
		}
	}
}
