/*
 * Validates a web form defaults choice. Any nonzero int passes and any non-int fails, while zero
 * needs the model's default theme and master page. Zero passes if the theme is a design system or
 * both objects exist. Otherwise the user is asked to import them, and on confirmation the missing
 * DefaultStyle and GeneralWeb packages are imported from the startup Web folder. The import takes
 * newer objects only, makes no backup and reports errors to the output window.
 */
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class WebFormDefaultsUIValidResolver : IUIValidator
	{
		public bool Validate(object instance, string propName, object value)
		{
			if (value is int)
			{
				return (0.Equals(value)) ? Validator(instance) : true;
			}

			return false;
		}

		private static bool Validator(object instance)
		{
			KBModel model = instance as KBModel;

			if (model == null)
			{
				return false;
			}

			string theme = DefaultThemeDefaultResolver.GetDefaultStyleName();
			// An empty default style name skips the lookup and leaves themeKey null, which later
			// triggers the style import.
			var themeKey = string.IsNullOrEmpty(theme) ? null : model.Objects.GetKey("Themes", new QualifiedName(theme));
			if (themeKey != null && themeKey.Type == ObjClass.DesignSystem) 
			{
				return true;
			}

			var masterKey = model.Objects.GetKey(DefaultMasterPageDefaultResolver.DEFAULT_MASTER_PAGE);
			if ((themeKey != null) && (masterKey != null))
			{
				return true;
			}

			// If the user declines, the objects stay missing and the value is rejected.
			if (StandardMessageBox.Confirm(Messages.ImportResposiveObjects))
			{
				ImportOptions importOptions = ImportOptions.NoBackup;
				importOptions.OutputLevel = System.Diagnostics.TraceLevel.Error;
				importOptions.ImportType = ImportType.NewerObjects;

				CommonServices.Output.Show(CommonServices.Output.GetDefaultOutputId());

				if (themeKey == null)
				{
					string defaultStyle = Path.Combine(PathHelper.KBStartupPath, "Web", "DefaultStyle.xpz");
					CommonServices.Output.AddLine(Messages.FormatImporting(defaultStyle));
					BLServices.KnowledgeManager.ImportFile(defaultStyle, model, importOptions);
				}
				if (masterKey == null)
				{
					string generalWeb = Path.Combine(PathHelper.KBStartupPath, "Web", "GeneralWeb.xpz");
					CommonServices.Output.AddLine(Messages.FormatImporting(generalWeb));
					BLServices.KnowledgeManager.ImportFile(generalWeb, model, importOptions);
				}

				return true;
			}

			return false;
		}
	}
}
