/*
 * Writes the CSS source of each theme that applies to the target platform into a folder under the
 * mobile target path, one file per theme. Generate must store the platform from the context before
 * GenerateCSSFile runs, because that method reads m_platform for both the folder and the theme
 * selection. The "done" line is written even when generation throws.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Specifier.Helper;
using System.Collections.Generic;
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class Win8CSSGenerator : ICustomGenerator
	{
		private KBModel m_model;
		private string m_platform;

		public Win8CSSGenerator(KBModel model)
		{
			m_model = model;
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			// Has to run before GenerateCSSFile, which depends on m_platform.
			this.m_platform = context[StringLookup.ResourceStrings.DXtVX7LAOy(11832)].ToString();
			CommonServices.Output.AddText(Strings.Win8GeneratingCSS);
			try
			{
				this.GenerateCSSFile(MainData.h02ftgjrVG(data, context));
				return true;
			}
			finally
			{
				CommonServices.Output.AddLine(Strings.Done);
			}
		}

		private void GenerateCSSFile(MainData gxDataObject)
		{
			BeldeLia beldeLia = m_model.GetAs<BeldeLia>();

			var outPath = Path.Combine(Path.Combine(beldeLia.MobileTargetFullPath, m_platform), gxDataObject.QualifiedPath + StringLookup.ResourceStrings.DXtVX7LAOy(21460));
			// CreateDirectory also creates any missing parent folders.
			if (!Directory.Exists(outPath))
			{
				Directory.CreateDirectory(outPath);
			}
			foreach (KeyValuePair<string, Theme> item in SDHelper.GetApplicableThemes(m_model, this.m_platform))
			{
				// Each file is named after its theme, so two themes with the same name would write
				// to the same file, and the later one would replace the earlier one.
				item.Value.WriteCssSourceToFile(System.IO.Path.Combine(outPath, item.Value.Name + StringLookup.ResourceStrings.DXtVX7LAOy(21478)));
			}
		}
	}
}
