/*
 * ComponentsVersion is const, so any reader compiles its value into itself.
 */
using System.Runtime.CompilerServices;

internal class VersionConstants
{
	public const string ComponentsVersion = "";

	[MethodImpl(MethodImplOptions.NoInlining)]
	public VersionConstants()
	{
	}
}
