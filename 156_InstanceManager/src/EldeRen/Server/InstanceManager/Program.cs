/*
 * Starts the instance manager: it parses command-line arguments, picks the UI culture and runs the
 * DorveLiaInstances window, and it also holds the add, update and uninstall runs that window
 * calls. Update and uninstall first check the instance's uninstall path, then run
 * ProgramHelper.SetupFile through a Wait window with the matching SetupAction, returning Abort
 * without running when the check fails. Adding calls ProgramHelper.ejecutarSetup and shows an
 * error when it returns false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using EldeRen.Server.InstanceManager.Core;

namespace EldeRen.Server.InstanceManager
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			// Registered before anything else, so assemblies the runtime cannot locate are
			// resolved by AssemblyHelper from the start.
			AppDomain.CurrentDomain.AssemblyResolve += AssemblyHelper.CurrentDomain_AssemblyResolve;

			DorveLiaInstanceParser commandLineParser = new DorveLiaInstanceParser();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			try
			{
				// A parse failure logs and shows the usage text, then rethrows, which ends the
				// program.
				commandLineParser.Parse(args);
			}
			catch  
			{
				ProgramHelper.Log("Command line error", commandLineParser.GetUsage());
				MessageBox.Show(commandLineParser.GetUsage(),Core.Properties.Resources.CommandLineError);
				throw;
			}
			// Help or version requests show only the usage text and exit without opening the
			// window.
			if (commandLineParser.help || commandLineParser.version)
			{
				ProgramHelper.Log("Command line help", commandLineParser.GetUsage());
				MessageBox.Show(commandLineParser.GetUsage(), Core.Properties.Resources.CommandLineHelp);
				return;
			}
			// The edition flag is stored on Instance before the window loads any instances.
			Instance.JapaneseEdition = commandLineParser.JapaneseEdition;
			SetCulture(commandLineParser.Culture, Instance.JapaneseEdition);			
			Application.Run(new DorveLiaInstances());
		}

		private static void SetCulture(string culture, bool japaneseEdition)
		{
			CultureInfo cultureInfo = CalculateCultureInfo(culture, japaneseEdition);
			// Only the UI culture is set, which drives resource lookup; number and date formatting
			// stay on the thread's existing culture.
			Thread.CurrentThread.CurrentUICulture = cultureInfo;
		}

		/// <summary>
		/// The Japanese edition always gets ja-JP. Otherwise, an empty culture gives neutral en,
		/// and a Japanese culture also falls back to en: for example, "ja-JP" without the edition
		/// flag yields en, while "fr-FR" stays fr-FR. An unknown culture name makes GetCultureInfo
		/// throw.
		/// </summary>
		private static CultureInfo CalculateCultureInfo(string culture, bool japaneseEdition)
		{
			if (japaneseEdition)
				return CultureInfo.GetCultureInfo("ja-JP");
			CultureInfo defaultCultureInfo = CultureInfo.GetCultureInfo("en");
			if (string.IsNullOrEmpty(culture))
				return defaultCultureInfo;

			CultureInfo cultureInfo = CultureInfo.GetCultureInfo(culture);
			if (cultureInfo.TwoLetterISOLanguageName == "ja")
				return defaultCultureInfo;//for backward compatiblity provide the neutral culture (en) instead of en-US.
			return cultureInfo;
		}
		public static async Task<DialogResult> runUpdate(Instance instance, SqlCredentials sqlCredentials)
		{
			if (VerifyUninstalPath(instance.UninstallPath, Properties.Resource.uninstallErrorTitle))
			{
				// The Wait window is disposed once its awaited Run completes, and Run's
				// DialogResult is returned to the caller.
				using (var wait = new Wait(instance, sqlCredentials, ProgramHelper.SetupFile, ProgramHelper.SetupAction.Update))
				{
					return await wait.Run();		
				}	
			}
			return DialogResult.Abort;
		}

		public static async Task<DialogResult> runUninstall(Instance instance, SqlCredentials sqlCredentials)
		{
			if (VerifyUninstalPath(instance.UninstallPath, Properties.Resource.uninstallErrorTitle))
			{
				ProgramHelper.Log("Uninstallation of: " + instance.VirtualDir, "");
				using (var wait = new Wait(instance, sqlCredentials, ProgramHelper.SetupFile, ProgramHelper.SetupAction.Remove))
				{
					return await wait.Run();
				}
			}
			return DialogResult.Abort;
		}
		public static void runAddNew()
		{
			if (!ProgramHelper.ejecutarSetup(ProgramHelper.SetupFile))
			{
				MessageBox.Show(string.Format(Core.Properties.Resources.cantFindInstallErrorFormat, ProgramHelper.SetupFile), Properties.Resource.installErrorTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Error);				
			}
		}

		/// <summary>
		/// An empty path shows an error and returns false, which stops the caller before any setup
		/// runs.
		/// </summary>
		public static bool VerifyUninstalPath(string path, string errorTitle)
		{
			if (String.IsNullOrEmpty(path))
			{
				MessageBox.Show(Core.Properties.Resources.noUninstallPathError, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (!System.IO.File.Exists(path))
			{
				MessageBox.Show(string.Format( Core.Properties.Resources.cantFindUninstallErrorFormat, path), errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);				
			}
			return true;
		}
	}
}
