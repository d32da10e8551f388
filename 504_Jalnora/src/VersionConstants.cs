#region Using directives

using System;

#endregion

/// <summary>
/// The package version string; the suffix marks it as a pre-release build.
/// </summary>
internal class VersionConstants
{
	/// <summary>
	/// Components Package Version
	/// </summary>
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
