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

		/// <summary>
		/// The variable's name without its ampersand (written from its callers, 132's and 382's
		/// variable elements: the id is taken again as a name, so an id stays the same).
		/// </summary>
		public static string VariableId(string name)
		{
			return name != null && name.StartsWith("&") ? name.Substring(1) : name;
		}
	}
}
