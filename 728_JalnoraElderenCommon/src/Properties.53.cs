/*
 * Defines the DVI_DB2COMMONSERVERS "NO" and "YES" values twice: as an enum with EnumerationValue
 * strings, and as matching string constants.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DVI_DB2COMMONSERVERS
		{
			public enum UseExternalName_Enum
			{
				[EnumerationValue("NO")]
				No = 0,
				[EnumerationValue("YES")]
				Yes = 1
			}

			public static class UseExternalName_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
		}
	}
}
