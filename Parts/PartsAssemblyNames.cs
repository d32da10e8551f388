// Build glue of the one-library layout (../shared/DESIGN.md), not product code: the parts name
// each other's types with the assembly names they were shipped in ("…, Jalnora.Elderen.Common",
// "…, Jalnora.Common.Properties, PublicKeyToken=…"), and here all of those are compiled into
// Parts.dll. When the runtime cannot load such an assembly by its name, this answers it with
// Parts, so that the type is looked for where it is built. Libraries built under a name of their
// own (libraries/*, e.g. Jalnora.Elderen.Resolvers) are found by the runtime before this is asked.
using System;
using System.Reflection;

namespace Parts
{
	internal static class PartsAssemblyNames
	{
		static PartsAssemblyNames()
		{
			AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
			{
				string name = new AssemblyName(args.Name).Name;
				return name.StartsWith("Jalnora.", StringComparison.Ordinal) || name.StartsWith("Elderen.", StringComparison.Ordinal)
					|| name.StartsWith("EldeRen.", StringComparison.Ordinal) ? typeof(PartsAssemblyNames).Assembly : null;
			};
		}

		/// <summary>Called by the type loaders (311's and 352's TypeLoader) before their first lookup.</summary>
		internal static void Register()
		{
		}
	}
}
