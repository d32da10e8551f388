/*
 * For each user interface model, sets IIS_VERSION to idIIS_VERSION_IIS6 on every web server
 * generator that still has the default value. The model is saved once if any generator changed. An
 * exception stops the loop, is logged and reported, and makes Execute return false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class VersionPropertyIISVersionDefaultUpdate : BaseConversion
	{
		#region Global members
		public override string Id => "VERSION_PROPERTY_IISVERSION";

		public override string Message => Messages.ProcessingVersionIISVersion;
		#endregion

		#region Conversion Execution
		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;

			try
			{
				foreach (var model in new List<KBModel>(kb.Models))
				{
					if (model.Type == ModelType.UserInterface)
					{
						// Collects changes across all generators of this model so that the model
						// is saved at most once.
						bool toSaveGeneratorsChanges = false;
						BeldeLia uiModel = model.GetAs<BeldeLia>();
						foreach (GxGenerator generator in uiModel.Generators)
						{
							// Generators of other types, or with a non-default IIS_VERSION, are
							// left as they are.
							if ((generator.GeneratorType == GeneratorType.WebServer) && (generator.Properties.IsPropertyDefault("IIS_VERSION")))
							{
								generator.Properties.SetPropertyValue("IIS_VERSION", "idIIS_VERSION_IIS6");
								toSaveGeneratorsChanges = true;
							}
						}

						if (toSaveGeneratorsChanges)
						{
							model.Save();
						}
					}
				}
			}
			catch(Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}

			return success;
		}

		public override bool IsNeededFrom90 => true;
		#endregion
	}
}
