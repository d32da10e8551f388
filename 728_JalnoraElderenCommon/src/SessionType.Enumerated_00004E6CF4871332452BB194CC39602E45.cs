/*
 * Holds the SessionType choices as an enum tagged with the short codes "NONE", "RO" and "RW", and
 * as string constants with the same codes.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum SessionType_Enum
			{

				[EnumerationValue("NONE")]
				None = 0,

				[EnumerationValue("RO")]
				ReadOnly = 1,

				[EnumerationValue("RW")]
				ReadWrite = 2
			}

			public static class SessionType_Values
			{

				public const string None = "NONE";

				public const string ReadOnly = "RO";

				public const string ReadWrite = "RW";
			}
		}
	}
}
