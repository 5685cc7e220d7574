/// <summary>
/// A single argumentless callback that callers invoke to signal an implementer.
/// </summary>
internal interface INotifiable
{
    void Notify();
}
