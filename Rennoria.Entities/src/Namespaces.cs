// Entity files import this namespace but use no type from it.
namespace Rennoria.ViewDataEntities
{
    internal static class NamespacePlaceholder { }
}
