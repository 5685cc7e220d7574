// Namespaces the deal and order screens import and that hold no type of this version.
namespace Rennoria.Report
{
    internal static class NamespacePlaceholder { }
}

namespace Rennoria.EntityAdapter
{
    internal static class NamespacePlaceholder { }
}

namespace Rennoria.Lib.SystemLib.Exceptions
{
    internal static class NamespacePlaceholder { }
}
