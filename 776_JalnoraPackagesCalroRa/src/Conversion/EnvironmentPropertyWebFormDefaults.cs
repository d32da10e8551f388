/*
 * Sets WebFormDefaults and DefaultWebFormEditor to 1 on models whose type is the enum's default
 * value, saving each changed model. It returns true and lets exceptions escape.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyWebFormDefaults : BaseConversion
	{
		public const string ID = "ENVIRONMENT_PROPERTY_WEBFORMDEFAULTS";
		public override string Id
		{
			get { return ID; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			foreach (KBModel model in new List<KBModel>(kb.Models))
			{
				// Either property being default is enough to qualify. Both are then written, so an
				// explicit value in the other one is overwritten.
				if (model.Type == default(Udm.Framework.ModelType) && (model.IsPropertyDefault("WebFormDefaults") || model.IsPropertyDefault("DefaultWebFormEditor")))
				{
					model.SetPropertyValue("WebFormDefaults", 1);
					model.SetPropertyValue("DefaultWebFormEditor", 1);
					model.Save();
				}
			}
			return true;
		}
	}
}
