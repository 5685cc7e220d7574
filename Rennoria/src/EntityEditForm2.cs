using Rennoria.App.BaseForm;

/// <summary>
/// Base of the small editor dialogs (reminder, options, memo, appointment, password entry).
/// </summary>
public class EntityEditForm2 : FBase
{
}
