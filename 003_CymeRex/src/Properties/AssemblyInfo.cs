using System.Reflection;

// The version shown in the title and under About.
[assembly: AssemblyVersion("1.0.0.0")]
