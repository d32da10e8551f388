/*
 * Assembly-level marker, allowed once per assembly, that hands the given type to the
 * AssemblyTypeAttribute base.
 */
using System;
using Jalnora.Common.Helpers.Assemblies;

namespace Jalnora.Packages.Patterns.Custom
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	public class PatternImplementationAttribute : AssemblyTypeAttribute
	{
		public PatternImplementationAttribute(Type type)
			: base(type)
		{
		}
	}
}
