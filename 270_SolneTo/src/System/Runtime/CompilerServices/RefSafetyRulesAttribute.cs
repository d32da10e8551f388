/*
 * Declares an internal attribute, allowed once per module, that stores its constructor argument as
 * Version.
 */
namespace System.Runtime.CompilerServices {
	[AttributeUsage (AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	sealed class RefSafetyRulesAttribute : Attribute {
		public readonly int Version;

		public RefSafetyRulesAttribute (int o)
		{
			this.Version = o;
		}
	}
}
