// Replacement of NBear: namespaces that the project only imports. Each needs one type to exist.
namespace NBear.Common.Expressions { internal static class Placeholder { } }
namespace NBear.Common.Descriptor { internal static class Placeholder { } }
namespace NBear.Common.Descriptor.DescriptorBuilders { internal static class Placeholder { } }
namespace NBear.Common.Descriptor.PropertyDescriptorBuilders { internal static class Placeholder { } }
namespace NBear.Common.Descriptor.InterceptionDescriptorBuilders { internal static class Placeholder { } }
namespace NBear.Common.Json { internal static class Placeholder { } }
namespace NBear.Common.Repository { internal static class Placeholder { } }
namespace NBear.Common.Utilities { internal static class Placeholder { } }
namespace NBear.Common.Types { internal static class Placeholder { } }
namespace NBear.Common.CodeAccess { internal static class Placeholder { } }
namespace NBear.Data.EntLib { internal static class Placeholder { } }
namespace NBear.IoC.Remoting { internal static class Placeholder { } }
namespace NBear.IoC.Validator { internal static class Placeholder { } }
