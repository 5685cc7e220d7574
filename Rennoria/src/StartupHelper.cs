/// <summary>
/// An internal sealed class that declares no members.
/// </summary>
internal sealed class StartupHelper
{
}
