/*
 * Sets GENERATE_OPEN_API to "No" on every generator of each KBModel-type model whose value is
 * still the default, saving each touched model once. Hosted knowledge bases are skipped entirely,
 * and the step reports false for them. Exceptions during the loop are logged and reported, and
 * also yield false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyGenerateOpenApi : BaseConversion
	{
		public const string ID = "ENVIRONMENT_PROPERTY_GENERATE_OPEN_API";
		public override string Id
		{
			get { return ID; }
		}

		public override string Message
		{
			get
			{
				// No progress message is supplied for this step.
				return null;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			// Returns before any model is touched. This false comes from the hosted check, not
			// from a failure.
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
							if (generator.Properties.IsPropertyDefault("GENERATE_OPEN_API"))
							{
								generator.Properties.SetPropertyValue("GENERATE_OPEN_API", "No");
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
