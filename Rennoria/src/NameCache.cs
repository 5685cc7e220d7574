/// <summary>
/// A sealed class whose only member is a static readonly string field.
/// </summary>
internal sealed class NameCache
{
    private static readonly string _mms;
}
