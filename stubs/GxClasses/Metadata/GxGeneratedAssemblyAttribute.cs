// Stand-in for GeneXus.GxGeneratedAssemblyAttribute of GxClasses.dll, the runtime library of the
// generated programs: the generator's version and build that an assembly of generated programs is
// marked with (433's [assembly: GxGeneratedAssemblyAttribute("<version>", "<build>")]).
using System;

namespace GeneXus
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class GxGeneratedAssemblyAttribute : Attribute
	{
		public GxGeneratedAssemblyAttribute(string version, string build)
		{
			Version = version;
			Build = build;
		}

		public string Version { get; }

		public string Build { get; }
	}
}
