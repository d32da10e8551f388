/*
 * Flags for key comparison states: AddedOrDeleted is Added | Deleted (3), and NotEqual combines
 * all three (7).
 */
using System;

namespace Jalnora.Udm.Architecture.Common
{
	[Flags]
	public enum KeyStatus
	{
		Added = 0x1,
		Deleted = 0x2,
		Changed = 0x4,
		AddedOrDeleted = 0x3,
		NotEqual = 0x7,
		/// <summary>
		/// Equal is -8, the bitwise complement of NotEqual (~7), and Any is -1 with every bit set.
		/// </summary>
		Equal = -8,
		Any = -1
	}
}
