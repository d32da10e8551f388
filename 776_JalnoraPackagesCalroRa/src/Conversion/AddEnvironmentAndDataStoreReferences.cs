/*
 * Re-saves cross references in each application model, first for its data views and then for
 * objects whose AppGenerator property refers to a user generator of the model's environment
 * target. Each object is named in the output before its references are saved. A single try
 * surrounds all models, so the first exception stops the whole run and makes the result false.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class AddEnvironmentAndDataStoreReferences : BaseConversion
	{
		public override string Id => "FIX_ENVIRONMENT_DATASTORE_REFERENCES";

		public override string Message => Messages.ProcessingCrossReferenceSection;

		public override bool Execute(KnowledgeBase kb)
		{ 
			bool succeeded = true;

			try
			{
				foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.Application))
				{
					CommonServices.Output.AddLine(Messages.FormatProcessingEntity(model.GetFullName()));
					// Por cada View de Data, hacemos el "SaveCrossReference"
					foreach (KBObject dataView in model.Objects.GetAll(ObjClass.DataView))
					{
						CommonServices.Output.AddLine(Messages.FormatProcessingEntity(dataView.GetFullName()));

						dataView.SaveCrossReference();
					}

					// Agregamos las referencias de Environment->EnvironmentCategory
					foreach (GxGenerator generator in model.Environment.TargetModel.GetAs<BeldeLia>().Generators)
					{
						// Only generators with a user category are matched; the reference built
						// here is the value searched for in the AppGenerator property.
						if (generator.Category.IsUser)
						{
							var categoryReference = new GeneratorCategoryReference();
							categoryReference.Definition = generator;

							foreach (var appEnvironment in model.Objects.GetByPropertyValue("AppGenerator", categoryReference))
							{
								CommonServices.Output.AddLine(Messages.FormatProcessingEntity(appEnvironment.GetFullName()));

								appEnvironment.SaveCrossReference();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);

				succeeded = false;
			}

			return succeeded;
		}
	}
}
