/*
 * Flag set for an export item's base operation: Regular is 0, and Commit | Update gives 3.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
	[Flags]
	public enum ExportItemOperation
	{
		Regular = 0,
		Commit = 1,
		Update = 2
	}
}
