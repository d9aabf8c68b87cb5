using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("LBTransRhino")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

// Rhino knows the plug-in by this Guid.
[assembly: Guid("3f1c8b52-6d0e-4a7b-9c41-2e5d7a9b0c13")]
