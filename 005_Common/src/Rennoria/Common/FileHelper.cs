namespace Rennoria.Common
{
	/// <summary>
	/// An empty static holder for file helpers with no members yet.
	/// </summary>
	public static class FileHelper
	{
	}
}
