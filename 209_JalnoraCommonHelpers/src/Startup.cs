/*
 * Holds the startup arguments and reports whether any of them ends with the given text, ignoring
 * case, so -Debug matches debug.
 */
using System;

namespace Jalnora.Common.Helpers
{
	public static class Startup
	{
		public static bool ContainArgument(string arg)
		{
			foreach (string s in StartupArguments)
			{
				if (s.ToLower().EndsWith(arg.ToLower()))
					return true;
			}
			return false;
		}

		public static string[] StartupArguments = Array.Empty<string>();
	}
}
