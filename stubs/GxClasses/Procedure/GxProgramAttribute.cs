// Stand-in for GeneXus.Procedure.GxProgramAttribute of GxClasses.dll, the runtime library of the
// generated programs: names a generated program (its short name, full class name, type and the
// assembly file it is generated into), so that the program can be found by its name.
using System;

namespace GeneXus.Procedure
{
	[AttributeUsage(AttributeTargets.Class)]
	public class GxProgramAttribute : Attribute
	{
		public GxProgramAttribute(string name, string fullName, Type type, string assemblyFile)
		{
			Name = name;
			FullName = fullName;
			Type = type;
			AssemblyFile = assemblyFile;
		}

		public string Name { get; }

		public string FullName { get; }

		public Type Type { get; }

		public string AssemblyFile { get; }
	}
}
