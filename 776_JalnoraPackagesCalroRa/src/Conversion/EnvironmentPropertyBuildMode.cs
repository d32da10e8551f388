/*
 * Conversion step that, for each KBModel-type model in the knowledge base, sets PROTOTYPE_BUILD to
 * "N" on generators with id 15 whose value is still the default. A model is saved once, and only
 * when at least one of its generators changed. Any exception is logged, written to the output as
 * an error, and makes Execute return false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyBuildMode : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_PROTOTYPE_BUILD"; }
		}

		public override string Message
		{
			get
			{
				return Messages.ProcessingEnvironmentBuildMode;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				// Loops over a snapshot of kb.Models, so the enumeration is not tied to the live
				// collection while models are saved.
				foreach (KBModel model in new List<KBModel>(kb.Models))
				{
					if (model.Type == Udm.Framework.ModelType.KBModel)
					{
						bool needSave = false;

						foreach (GxGenerator dotNetGenerator in model.GetAs<BeldeLia>().Generators)
						{
							// Both conditions must hold: non-default values are left untouched,
							// and generators with any other id are ignored.
							if (dotNetGenerator.Generator == 15 && 
								dotNetGenerator.Properties.IsPropertyDefault("PROTOTYPE_BUILD"))
							{
								dotNetGenerator.Properties.SetPropertyValue("PROTOTYPE_BUILD", "N");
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
