/// <summary>
/// Two empty sealed classes with no members or behaviour.
/// </summary>
internal sealed class EmptyHelper {
}

internal sealed class EmptyContainer {
}
