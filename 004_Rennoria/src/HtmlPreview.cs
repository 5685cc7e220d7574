/// <summary>
/// Static holder with no members; any HTML preview helpers must be added here.
/// </summary>
internal static class HtmlPreview
{
}
