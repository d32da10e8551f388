/*
 * Declares two assembly-level attributes that each pass one Type to the AssemblyTypeAttribute
 * base. They differ only in their class, so a lookup by one attribute type does not find the
 * other.
 */
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Elderen.Common.Objects;
using System;

namespace Jalnora.Elderen.Common.Services
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public class GxGeneratorAttribute : AssemblyTypeAttribute
	{
		public GxGeneratorAttribute(Type type) : base(type) { }
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public class GxGeneratorRunAttribute : AssemblyTypeAttribute
	{
		public GxGeneratorRunAttribute(Type type) : base(type) { }
	}
}
