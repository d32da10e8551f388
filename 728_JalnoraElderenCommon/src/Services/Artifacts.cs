/*
 * Bit flags for what to produce; All is 1 | 2, that is 3.
 */
using System;

namespace Jalnora.Elderen.Common.Services
{
	[Flags]
	public enum Artifacts
	{
		RedundancyPrograms = 1,
		Domains = 2,

		All = RedundancyPrograms | Domains
	}
}
