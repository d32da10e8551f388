namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Settings properties the resolvers read; JavascriptDebugMode_Enum holds the stored values.
		/// </summary>
		public static partial class SETTINGS
		{
			public const string EldeRenObject = "EldeRenObject";

			public static class JavascriptDebugMode_Enum
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
		}
	}
}
