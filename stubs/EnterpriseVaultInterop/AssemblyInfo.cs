// Stand-in for the archive server's COM interop assembly. Its file version is the one the
// project's DominoStarter recognises as the stub build, so Domino support reports itself absent.
using System.Reflection;

[assembly: AssemblyVersion("8.0.0.0")]
[assembly: AssemblyFileVersion("8.0.0.1401")]
