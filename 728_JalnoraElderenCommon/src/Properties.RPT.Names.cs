namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPT
		{
			/// <summary>
			/// The text-mode property of report controls, shared by the layout, lines, print blocks
			/// and attributes.
			/// </summary>
			public static class RPT_TEXT
			{
				public static class RPT_TEXT_MODE
				{
					public const string RPT_TEXT_MODE_str = "RPT_TEXT_MODE";
				}
			}

			/// <summary>
			/// The font of a report attribute (RPT_ATT.Font).
			/// </summary>
			public static class RPT_TEXT_FONT
			{
				public static class RPT_FONT
				{
					public const string RPT_FONT_str = "RPT_FONT";
				}
			}
		}
	}
}
