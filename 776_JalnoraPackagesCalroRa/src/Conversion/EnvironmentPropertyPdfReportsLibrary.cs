/*
 * Sets PDF_RPT_LIBRARY to "ITEXT" on generators with id 12 that have a property bag and still hold
 * the default, across all KBModel-type models. Each changed model is saved once. Hosted knowledge
 * bases are skipped with a false result. Exceptions are logged and reported, and also give false.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyPdfReportsLibrary : BaseConversion
	{
		public override string Id
		{
			get { return "JAVA_PROPERTY_PDFREPORTSLIBRARY"; }
		}

		public override string Message
		{
			get
			{
				return Messages.FormatProcessingJavaGeneratorPropertyForCompatibility(Properties.JAVA.PdfReportsLibrary_DisplayName);
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			if (KBPropertiesHelper.IsHostedKB(kb))
				return false;

			bool success = true;
			try
			{
				foreach (KBModel model in new List<KBModel>(kb.Models))
				{
					if (model.Type == Udm.Framework.ModelType.KBModel)
					{
						bool needSave = false;

						foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators)
						{
							// The null check comes first, so generators with no property bag are
							// skipped before any property is read. Generators with other ids are
							// never changed.
							if (generator.Properties != null && generator.Generator == 12 && generator.Properties.IsPropertyDefault("PDF_RPT_LIBRARY"))
							{
								generator.Properties.SetPropertyValue("PDF_RPT_LIBRARY", "ITEXT");
								needSave = true;
							}
						}

						if (needSave)
							model.Save();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				success = false;
			}

			return success;
		}
	}
}
