using System.Reflection;

[assembly: AssemblyVersion("3.0.6160.0")]
