/*
 * Maps the TomcatVersion choices to stored text, such as "TOMCAT_8_9" for V_8Or9 and "TOMCAT_10_1"
 * for V_101OrHigher. The members are declared in alphabetical name order, so V_100 is integer 0
 * and V_7 is integer 2, and the integers do not rank the versions.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum TomcatVersion_Enum
			{
				[Jalnora.Common.EnumerationValue("TOMCAT_10")]
				V_100,
				[Jalnora.Common.EnumerationValue("TOMCAT_10_1")]
				V_101OrHigher,
				[Jalnora.Common.EnumerationValue("TOMCAT_7")]
				V_7,
				[Jalnora.Common.EnumerationValue("TOMCAT_8_9")]
				V_8Or9
			}
			public static class TomcatVersion_Values
			{
				public const string V_100 = "TOMCAT_10";
				public const string V_101OrHigher = "TOMCAT_10_1";
				public const string V_7 = "TOMCAT_7";
				public const string V_8Or9 = "TOMCAT_8_9";
			}
		}
	}
}
