using System.Reflection;

[assembly: AssemblyTitle("RalnoTia")]
[assembly: AssemblyDescription("Lottery and betting forms helper")]
[assembly: AssemblyProduct("RalnoTia")]
[assembly: AssemblyCompany("PelsaNo")]
[assembly: AssemblyCopyright("Copyright © PelsaNo 2026")]
[assembly: AssemblyVersion("4.26.1214.1200")]
[assembly: AssemblyFileVersion("4.26.1214.1200")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RalnoTia.Tests")]
