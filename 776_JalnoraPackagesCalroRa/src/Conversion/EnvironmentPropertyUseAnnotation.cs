/*
 * Sets USE_ANNOTATIONS to "No" on generators with id 12 that deploy to the cloud (DEPLOY_CLOUD is
 * "Yes") and still carry the default annotations value. It covers both KBModel and ObjectsModel
 * models, and each changed model is saved once. No hosted-KB check or exception handling is
 * applied, and Execute returns true when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyUseAnnotation : BaseConversion
	{
		public const string ID = "ENVIRONMENT_PROPERTY_USEANNOTATION_WITH_DEPLOY2CLOUD";
		public override string Id
		{
			get { return ID; }
		}
		public override bool Execute(KnowledgeBase kb)
		{
			IEnumerable<KBModel> models = kb.Models.Where(mdl => mdl.Type == Udm.Framework.ModelType.KBModel || mdl.Type == Udm.Framework.ModelType.ObjectsModel);
			foreach (KBModel model in models)
			{
				bool needSave = false;
				foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators.Where(e => e.Generator == 12))
				{
					if (generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes" && generator.Properties.IsPropertyDefault("USE_ANNOTATIONS"))
					{
						generator.Properties.SetPropertyValue("USE_ANNOTATIONS", "No");
						needSave = true;
					}
				}
				if (needSave)
					model.Save();
			}
			return true;           
		}
	}
}
