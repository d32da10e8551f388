/*
 * Writes one .css file per applicable theme into a Themes folder. The folder sits under the mobile
 * target path, the main generator's key and the main object's path. A progress line is added to
 * the output first, and the finally block adds Done even when writing throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Specifier.Helper;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class WindowsCSSGenerator : ICustomGenerator
	{
		#region Fields
		KBModel _model;
		string _windowsGeneratorKey;
		#endregion
		#region Constructor
		public WindowsCSSGenerator(KBModel model)
		{
			_model = model;
		}
		#endregion

		#region ICustomGenerator Members

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null)
				throw new ArgumentException();
			// Indexing the context throws if MAIN_GENERATOR is absent. The key is stored in a
			// field and used both in the output path and to select themes.
			_windowsGeneratorKey = context[ContextConstants.MAIN_GENERATOR].ToString();

			((IOutputTarget)CommonServices.Output).AddText(Strings.WinGeneratingCSS);
			try
			{
                BeldeLia genexusModel = _model.GetAs<BeldeLia>();
                string generationDir = Path.Combine(Path.Combine(genexusModel.MobileTargetFullPath, _windowsGeneratorKey), mainData.QualifiedPath + "\\Themes");
                if (!Directory.Exists(generationDir))
                    Directory.CreateDirectory(generationDir);

                // Themes are chosen for this generator key in CSS format.
                Dictionary<string, Theme> cssThemes = SDHelper.GetApplicableThemes(_model, _windowsGeneratorKey, ContextConstants.CSS_FORMAT, null);
				foreach (KeyValuePair<string, Theme> css in cssThemes)
				{
					// The file name is the theme's Name plus .css; the dictionary key is not used.
					css.Value.WriteCssSourceToFile(Path.Combine(generationDir, css.Value.Name + ".css"));
				}
				return true;
			}
			finally
			{
				((IOutputTarget)CommonServices.Output).AddLine(Strings.Done);
			}
		}
		#endregion
	}
}
