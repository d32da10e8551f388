/*
 * Holds one internal string constant giving a start year, kept as text rather than a number.
 */
using System.Runtime.CompilerServices;

using Jalnora.Common.Resources;

internal class AssemblyPackageInfo
{
	public const string START_YEAR = "2020";
}
