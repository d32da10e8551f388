/*
 * Sets OPEN_API_VERSION to "idOPENAPI20" on every generator of each KBModel-type model whose value
 * is still the default. A changed model is saved once, after all its generators are visited.
 * Errors are logged, written to the output, and make Execute return false, while models saved
 * earlier keep their changes.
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
	internal class EnvironmentPropertyOpenApiVersion : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_OPENAPI_VERSION"; }
		}

		public override string Message
		{
			get
			{
				return Messages.ProcessingEnvironmentOpenAPIVersion;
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
							// Only default values are replaced; a version chosen explicitly stays.
							if (generator.Properties.IsPropertyDefault("OPEN_API_VERSION"))
							{
								generator.Properties.SetPropertyValue("OPEN_API_VERSION", "idOPENAPI20");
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
