namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Names of the theme classes the resolvers look up with ThemeClass.Get(model, name).
	/// </summary>
	public static class ThemeClasses
	{
		/// <summary>
		/// The classes an attribute takes by default: the image class for binary and bitmap
		/// attributes, the attribute class for the others.
		/// </summary>
		public static class Pattern
		{
			public const string Attribute = "Attribute";
			public const string Image = "Image";
		}
	}
}
