using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Rennoria.Tests")]
