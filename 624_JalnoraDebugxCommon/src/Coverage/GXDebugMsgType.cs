using System;

namespace Jalnora.Debugx.Common.Coverage
{
	/// <summary>
	/// Byte flags: 161 is 160 plus bit 1, and 192 is 128 plus 0x40.
	/// </summary>
	[Flags]
	public enum GXDebugMsgType : byte
	{
		SYSTEM = 128,
		PGM_TRACE = 0,
		REGISTER_PGM = 192,
		PGM_TRACE_RANGE = 160,
		PGM_TRACE_RANGE_WITH_COLS = 161,
		INVALID = 254,
		SKIP = byte.MaxValue,
		TRACE_HAS_COL = 0x40,
		TRACE_HAS_SID = 0x30,
		TRACE_HAS_LINE1 = 8
	}
}
