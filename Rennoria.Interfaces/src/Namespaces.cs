// The generated interface files import these namespaces but use no type from them.
namespace Rennoria.Exceptions
{
    internal static class NamespacePlaceholder { }
}

namespace Rennoria.EntityBase
{
    internal static class NamespacePlaceholder { }
}

namespace Rennoria.EntityBase.CustomValidationAttribute
{
    internal static class NamespacePlaceholder { }
}
