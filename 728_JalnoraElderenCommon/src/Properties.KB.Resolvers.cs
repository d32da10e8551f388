namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class KB
		{
			/// <summary>
			/// Stored values of OnSessionTimeout (as OnSessionTimeout_Values).
			/// </summary>
			public static class SessionTimeout
			{
				public const string Ignore = "Ignore";
			}

			public static class OnSessionTimeout
			{
				public const string Name = "OnSessionTimeout";
			}

			public static class DefaultReportOutput
			{
				public const string Name = "DefaultReportOutput";
			}
		}
	}
}
