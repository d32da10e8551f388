/*
 * Bit flags for allowed data sources; for example, Static | Custom gives 5.
 */
using System;

namespace Jalnora.Elderen.Common.Services
{
	[Flags]
	public enum DataSourceAllowed
	{
		None = 0,
		Static = 1,
		Dynamic = 2,
		Custom = 4
	}
}
