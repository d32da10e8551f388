/*
 * Entry point. It hooks assembly resolution, parses the arguments, sets the UI culture from the
 * Japanese edition flag, then builds the command for the chosen operation and returns its exit
 * code.
 */
using System;
using System.Globalization;
using System.Threading;
using EldeRen.Server.InstanceManager.Core;
using EldeRen.Server.Install.Commands;

namespace EldeRen.Server.Install
{
	class Program
	{
		
		static int Main(string[] args)
		{
			// Registered before anything else, so later assembly loads that fail can go through
			// AssemblyHelper.
			AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelper.CurrentDomain_AssemblyResolve;

			InstallCommandParser cmdParser = new InstallCommandParser();
			if (!cmdParser.ParseAndContinue(args))
			{
				// Help and version requests stop parsing but count as success. Other parse
				// failures return 1.
				if (cmdParser.help || cmdParser.version)
					return 0;
				return 1;
			}
			Instance.JapaneseEdition = cmdParser.JapaneseEdition;
			// An empty culture is passed, so the result is ja-JP with the flag and English without
			// it.
			SetCulture("", Instance.JapaneseEdition);
			return Command.CreateCommand(cmdParser).Execute();

		}

		static void SetCulture(string culture, bool japaneseEdition)
		{
			CultureInfo uiCulture = CalculateCultureInfo(culture, japaneseEdition);
			Thread.CurrentThread.CurrentUICulture = uiCulture;
		}

		/// <summary>
		/// Japanese is only reachable through the flag. Without it, "ja-JP" falls back to "en",
		/// while "fr" stays "fr".
		/// </summary>
		static CultureInfo CalculateCultureInfo(string culture, bool japaneseEdition)
		{
			if (japaneseEdition)
				return CultureInfo.GetCultureInfo("ja-JP");

			//Culture (english default)
			CultureInfo defaultCulture = CultureInfo.GetCultureInfo("en");
			if (string.IsNullOrEmpty(culture))
				return defaultCulture;

			CultureInfo optParCulture = CultureInfo.GetCultureInfo(culture);
			//"ja" culture should be enforced with "-jp" argument
			return optParCulture.TwoLetterISOLanguageName=="ja"?defaultCulture:optParCulture;
		}
	}
}
