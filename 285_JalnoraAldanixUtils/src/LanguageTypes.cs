/*
 * Fixed numeric codes for the Java, C# and .NET Core languages.
 */
using Jalnora.Common.Localization;

namespace Jalnora.Aldanix.Utils
{
	public static class LanguageTypes
	{
		public static int JAVA = 12;
		public static int CSHARP = 15;
		public static int NETCORE = 41;
	}
}
