/*
 * Sets EXPOSE_DESCRIPTIVE_METADATA to "Yes" for every generator of each KBModel-type model where
 * the property still has its default, with no filter on generator id. Each model is written once,
 * and only when at least one generator changed. Exceptions are logged, sent to the output as
 * errors, and make the step return false. Models saved before the failure stay saved.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyExposeDescriptiveMetadata : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_EXPOSE_BUILD_INFO"; }
		}

		public override string Message
		{
			get
			{
				return Messages.ProcessingEnvironmentExposeBuildInfo;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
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
							// Generators with an explicit value keep it, and they do not cause a
							// save.
							if (generator.Properties.IsPropertyDefault("EXPOSE_DESCRIPTIVE_METADATA"))
							{
								generator.Properties.SetPropertyValue("EXPOSE_DESCRIPTIVE_METADATA", "Yes");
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
