/*
 * Turns an action name into an identifier, e.g. "Save All" becomes "_Save_All".
 */
using System;

namespace Jalnora.Generators
{
	public class ExtensionHelper
	{
		public static string NormalizeActionName(string s)
		{
			return "_" + s.Replace(" ", "_");
		}
	}
}
