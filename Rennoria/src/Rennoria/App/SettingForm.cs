// HumanResourceEditor imports this namespace but uses no type from it.
namespace Rennoria.App.SettingForm
{
    internal static class NamespacePlaceholder { }
}
