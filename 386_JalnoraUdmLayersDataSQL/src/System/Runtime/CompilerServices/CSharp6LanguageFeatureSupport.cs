/*
 * Declares two small attribute types in platform namespaces; neither does anything beyond holding
 * a value.
 */
namespace System.Runtime.CompilerServices
{
	using System;

	[AttributeUsage( AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	sealed class RefSafetyRulesAttribute : Attribute
	{
		public readonly int Version;

		/// <summary>
		/// Copies the argument unchanged into the read-only Version field.
		/// </summary>
		public RefSafetyRulesAttribute( int e ) { Version = e; }
	}
}

namespace Microsoft.CodeAnalysis
{
	using System;

	sealed class EmbeddedAttribute : Attribute { }
}
