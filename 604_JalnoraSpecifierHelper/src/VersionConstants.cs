/*
 * Holds the components version string as a compile-time constant.
 */
using System.Runtime.CompilerServices;

internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";

	[MethodImpl(MethodImplOptions.NoInlining)]
	public VersionConstants() { }
}
