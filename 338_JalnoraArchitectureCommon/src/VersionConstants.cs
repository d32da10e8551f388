/*
 * Holds the components version string as a compile-time constant.
 */
using System;

internal class VersionConstants
{
	public const String ComponentsVersion = "15.12-SNAPSHOT";
}
