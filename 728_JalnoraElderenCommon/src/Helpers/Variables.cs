namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// Names of variables as the source code writes them.
	/// </summary>
	public static class Variables
	{
		/// <summary>
		/// The name with the ampersand that marks a variable in source and layouts.
		/// </summary>
		public static string VariableName(string name)
		{
			return "&" + name;
		}
	}
}
