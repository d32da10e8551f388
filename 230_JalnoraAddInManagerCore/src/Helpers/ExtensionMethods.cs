using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.Helpers
{
	static public class ExtensionMethods
	{
		static public bool ContainsIgonerCase(this string str, string other)
		{
			// Upper-case comparison in the current culture. A null on either side gives false.
			return str == null || other == null ? false : str.ToUpper().Contains(other.ToUpper());
		}

		/// <summary>
		/// Turns newlines and tabs into spaces, collapses each run of whitespace into one space,
		/// and trims the ends. Null or empty input returns "".
		/// </summary>
		static public string DelWhiteSpaces(this string str)
		{
			if (string.IsNullOrEmpty(str))
				return string.Empty;

			//replace all \n \r and \t for a whitespace
			string stmp = str.Replace('\n', ' ');
			stmp = stmp.Replace('\r', ' ');
			stmp = stmp.Replace('\t', ' ');

			//delete tow or more all whitespaces in series
			char[] buffer = new char[stmp.Length];
			bool ss = false;
			int cbscount = 0;

			for (int i = 0; i < stmp.Length; i++)
			{
				char c = stmp[i];
				bool issp = char.IsWhiteSpace(c);

				// A character is kept if it is not whitespace or if it is the first whitespace of
				// a run. That first whitespace is written as a plain space.
				if (!issp || !ss)
				{
					//add at least one whitespace if necesary
					if (!ss && issp)
					{
						ss = true;
						c = ' ';
					}

				    ss = issp;

					//save the char
					buffer[cbscount] = c;
					cbscount++;
				}
			}

			//delete blank spaces from the beginning and the end
			string result = new string(buffer, 0, cbscount).Trim();

			return result;
		}

		/// <summary>
		/// Returns the DescriptionAttribute text if there is one, otherwise the enum name. Combined
		/// flag values with no matching field make fi null.
		/// </summary>
		static public string stringValueOf(Enum value)
		{
			//Get field info.
			var fi = value.GetType().GetField(value.ToString());

			// Get attributes
			var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

			// If has attribute 
			if (attributes.Length > 0)
			{
				// Return the attributes description.
				return attributes[0].Description;
			}

			// Else return value as string
			return value.ToString();
		}

		/// <summary>
		/// Reverse lookup by description or name. Returns null when nothing matches, and the first
		/// matching member wins.
		/// </summary>
		static public object enumValueOf(string value, Type enumType)
		{
			string[] names = Enum.GetNames(enumType);

			// Go through the options.
			foreach (string name in names)
			{
				// Check if the string version of the
				// enum value is equal to the parameter.
				if (stringValueOf((Enum)Enum.Parse(enumType, name)).Equals(value))
				{
					// Convert to enum.
					return Enum.Parse(enumType, name);
				}
			}

			return null;
		}


        public static void OpenBrowser(string url)
        {
            // Hands the URL to the shell. Exceptions are not caught here, unlike in
            // OpenFolderInExplorer.
            Process.Start(url);

        }


		static public void OpenFolderInExplorer(string dirPath)
		{
			// A failure is only logged, so the caller gets no signal that it failed.
			try
			{
				Process.Start("explorer.exe", dirPath);
			}
			catch (Exception ex)
			{
				Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Helpers.ExtensionMethods.OpenFolderInExplorer(string)", string.Format("Could not open the path {0}.", dirPath));
			}
		}
	}
}
