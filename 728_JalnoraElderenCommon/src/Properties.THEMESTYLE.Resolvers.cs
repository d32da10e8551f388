namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Theme style kinds, as ThemeStyle.GetInternalType gives them.
		/// </summary>
		public static partial class THEMESTYLE
		{
			public const string GxClass = "GxClass";
		}
	}
}
