/// <summary>
/// Holds a name and a string value, both null in a default instance. ToString returns only the
/// name, so anything that displays the struct through ToString shows its name.
/// </summary>
internal struct NamedValue
{
    private string name;
    private string value;

    internal string GetName()
    {
        return name;
    }

    internal void SetName(string newName)
    {
        name = newName;
    }

    internal string GetValue()
    {
        return value;
    }

    internal void SetValue(string newValue)
    {
        value = newValue;
    }

    public override string ToString()
    {
        return GetName();
    }
}
