namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Attribute properties the resolvers read, by the names the property bags use.
		/// </summary>
		public static class Attribute
		{
			public const string ATT_PICTURE = "ATT_PICTURE";
			public const string AttWidthScale = "AttWidthScale";
		}
	}
}
