/*
 * For each KBModel-type model, fills DEPLOY_CLOUD_VIRTUAL_DIRECTORY on generators that deploy to
 * the cloud (DEPLOY_CLOUD is "Yes") and still hold the default. The value comes from
 * CloudHelper.GetUniqueId for that model. When no Cloud.flag file sits in the startup folder, the
 * value is set back to null. Each affected model is saved once. Exceptions are logged and
 * reported, and make Execute return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyDeployVirtualDirectory : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_DEPLOYVIRTUALDIRECTORY"; }
		}

		public override string Message
		{
			get
			{
				return Messages.ProcessingEnvironmentVirtualDirectory;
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
							// Generators without a property bag are skipped before any property is
							// read.
							if (generator.Properties != null && generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes" && generator.Properties.IsPropertyDefault("DEPLOY_CLOUD_VIRTUAL_DIRECTORY"))
							{
								generator.Properties.SetPropertyValue("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", CloudHelper.GetUniqueId(model));

								// Clears the value when the Cloud component is not installed.
								if (!File.Exists(Path.Combine(PathHelper.StartupPath, "Cloud.flag")) && generator.Properties.IsPropertyDefault("DEPLOY_CLOUD_VIRTUAL_DIRECTORY"))
								{
									// The default check above runs after the unique id was
									// written, so null is written only if the property still
									// counts as default at that point.
									generator.Properties.SetPropertyValue("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", null);
								}

								// This is set even when the value was cleared, so the model is
								// saved either way.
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
