/// <summary>
/// A sealed class with no members, fields or behaviour.
/// </summary>
internal sealed class EmptyModel
{
}
