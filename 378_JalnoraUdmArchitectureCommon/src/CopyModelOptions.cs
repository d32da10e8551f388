/*
 * Defines bit flags for copying a model. Values combine: for example, UpdateHistory |
 * NotifyWeakDeletes equals 3.
 */
using System;

namespace Jalnora.Udm.Architecture.Common
{
	[Flags]
	public enum CopyModelOptions
	{
		None = 0x0,
		UpdateHistory = 0x1,
		NotifyWeakDeletes = 0x2
	}
}
