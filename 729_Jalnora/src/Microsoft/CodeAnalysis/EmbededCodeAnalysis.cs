/*
 * Declares two internal attributes in compiler-known namespaces: a parameterless marker attribute
 * and a module-level attribute holding a ref-safety rules version number.
 */
using System;

namespace Microsoft.CodeAnalysis
{
	internal sealed class EmbeddedAttribute : Attribute
	{
		public EmbeddedAttribute() { }
	}
}

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// At most one instance may be applied to a module, and it is not inherited.
	/// </summary>
	[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed class RefSafetyRulesAttribute : Attribute
	{
		public readonly int Version;

		public RefSafetyRulesAttribute(int e)
		{
			this.Version = e;
		}
	}
}
