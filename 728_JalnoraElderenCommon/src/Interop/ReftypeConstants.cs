namespace Jalnora.Elderen.Common.Interop
{
	/// <summary>
	/// Summary description for ReftypeConstants.
	/// </summary>
	public class ReftypeConstants
	{
		/// <summary>
		/// Shared string tokens; "[]" is used as the empty-string literal.
		/// </summary>
		public const string Dot = ".";
		public const string T = "t";
		public const string O = "o";
		public const string I = "i";
		public const string EmptyString = "[]";
	}
}
