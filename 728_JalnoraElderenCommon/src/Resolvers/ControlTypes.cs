namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// ControlType values of form controls that the size resolvers treat apart. ComboBox is the
	/// ControlType_Values constant of the property sets; Button and Shape were made for this build
	/// (nothing in the tree gives them).
	/// </summary>
	public static class ControlTypes
	{
		public const int ComboBox = 0;
		public const int Button = 100;
		public const int Shape = 101;
	}
}
