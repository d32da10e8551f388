namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Theme properties the resolvers read.
		/// </summary>
		public static partial class THEME
		{
			public const string ThemeType = "ThemeType";
		}
	}
}
