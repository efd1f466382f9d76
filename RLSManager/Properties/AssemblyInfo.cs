using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// VersionForm shows the product, the version and the copyright below.
[assembly: AssemblyTitle("RLSManager")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("ALVARO.CO.,LTD.")]
[assembly: AssemblyProduct("RLS Manager")]
[assembly: AssemblyCopyright("Copyright (C) ALVARO.CO.,LTD.")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("RLSManager.Tests")]
