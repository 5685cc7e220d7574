// Some services import these namespaces but use no type from them.
namespace Rennoria.Data
{
    internal static class NamespacePlaceholder { }
}

namespace Rennoria.EntitiesView
{
    internal static class NamespacePlaceholder { }
}

namespace Rennoria.ViewEntities
{
    internal static class NamespacePlaceholder { }
}
