/*
 * Holds No and Yes for ShowInTaskbarSdi as a tagged enum and as string constants, with the
 * upper-case codes "NO" and "YES".
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum ShowInTaskbarSdi_Enum
			{

				[EnumerationValue("NO")]
				No = 0,

				[EnumerationValue("YES")]
				Yes = 1
			}

			public static class ShowInTaskbarSdi_Values
			{

				public const string No = "NO";

				public const string Yes = "YES";
			}
		}
	}
}
