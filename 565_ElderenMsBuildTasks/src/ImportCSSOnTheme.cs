/*
 * MSBuild task that imports a CSS file into a Theme object of the design model, found by name. A
 * missing file, an unknown name or an object that is not a theme is thrown inside the try, logged,
 * and turned into a false result.
 */
using Jalnora.Architecture.Common;
namespace Elderen.MsBuild.Tasks
{
	using System;
	using System.IO;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Services;
	using Elderen.MsBuild.Tasks.Resources;
	using Microsoft.Build.Framework;
	using Jalnora.MsBuild.Common;
	using Jalnora.Elderen.Common.Objects;

	public class ImportCSSOnTheme: JalnoraTask	{
		[Required]
		public string ObjectName{ get; set; }

		[Required]
		public string CSSFilePath{ get; set; }

		public override bool Execute()
		{
			bool result = true;

			// With no KB loaded nothing runs and the task still returns true.
			if (KB != null)
			{
				// These early returns happen before output is subscribed, so no section is opened
				// or closed for them.
				if (ObjectName == null)
					return false;
				if (string.IsNullOrEmpty(CSSFilePath))
					return false;

				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Import CSS Task", Messages.ImportCSS);

					if (!File.Exists(CSSFilePath))
						throw new FileNotFoundException(Messages.FormatGTM0089_FileNotFound(CSSFilePath), CSSFilePath);

					var obj = ObjectNameHelper.Get(KB.DesignModel, ObjectName);
					if (obj == null)
						throw new ArgumentOutOfRangeException(nameof(ObjectName), Messages.FormatSomethingNotFound(ObjectName));

					((obj as Theme) ?? throw new ArgumentOutOfRangeException(nameof(ObjectName), Messages.FormatNotATheme(ObjectName)))
						.ImportCss(CSSFilePath);
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					result = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Import CSS Task", Messages.ImportCSS, result);
					OutputUnsubscribe();
				}
			}

			return result;
		}
	}
}
