/*
 * Single-bit flags combine, e.g. OpenKB | ApplyPattern gives 0x0005.
 */
using System;

namespace Jalnora.Packages.Patterns.Definition
{
	[Flags]
	public enum PatternResourceImportTime
	{
		OpenKB = 0x0001,
		CreateObject = 0x0002,
		ApplyPattern = 0x0004,
		BeforeImport = 0x0008,
	}
}
