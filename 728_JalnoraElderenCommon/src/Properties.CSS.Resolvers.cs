namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Responsive rule properties of a style sheet, each by its Name.
		/// </summary>
		public static partial class CSS
		{
			public static class RuleMaxWidth
			{
				public const string Name = "RuleMaxWidth";
			}

			public static class RuleMinWidth
			{
				public const string Name = "RuleMinWidth";
			}

			public static class RuleCustomCondition
			{
				public const string Name = "RuleCustomCondition";
			}
		}
	}
}
