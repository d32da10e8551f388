namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPT_LAYOUT
		{
			public static class RPT_PAPER_ORIENTATION
			{
				public const string RPT_PAPER_ORIENTATION_STR = PaperOrientation;
			}

			public static class RPT_PAPER_SIZE
			{
				public const string RPT_PAPER_SIZE_STR = PaperSize;
			}
		}
	}
}
