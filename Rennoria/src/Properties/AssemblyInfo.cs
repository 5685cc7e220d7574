using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Rennoria")]
[assembly: AssemblyDescription("个人资源管理软件")]
[assembly: AssemblyCompany("Rennoria")]
[assembly: AssemblyProduct("Rennoria")]
[assembly: AssemblyCopyright("Copyright © Rennoria")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Rennoria.Tests")]
