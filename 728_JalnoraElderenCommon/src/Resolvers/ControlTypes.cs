namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// ControlType values of form controls that the size resolvers treat apart. ComboBox and Image are
	/// the ControlType_Values constants of the property sets; Button and Shape were made for this build
	/// (nothing in the tree gives them).
	/// </summary>
	public static class ControlTypes
	{
		public const int ComboBox = 0;
		public const int Image = 20;
		public const int Button = 100;
		public const int Shape = 101;
	}
}
