/*
 * Maps the three Searchable choices to stored text: False to "0", True to "1" and
 * UseEnvironmentPropertyValue to "UMPV". The enum's implicit integers are 0, 1 and 2 in
 * declaration order.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum Searchable_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				False,
				[Jalnora.Common.EnumerationValue("1")]
				True,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static class Searchable_Values
			{
				public const string False = "0";
				public const string True = "1";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}
