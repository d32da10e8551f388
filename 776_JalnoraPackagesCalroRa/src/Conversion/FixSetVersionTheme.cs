using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	/// <summary>
	/// Sets the theme on design models whose theme is still the default. Modern is preferred, then
	/// EldeRenX, and the theme is cleared when neither exists.
	/// </summary>
	internal class FixSetVersionTheme : BaseConversion
	{
		public override string Id { get { return "FixSetVersionTheme"; } }
		public override string Message { get { return Messages.FixSetVersionTheme; } }
		public override bool Execute(KnowledgeBase kb)
		{
			bool ok = true;
			try
			{
				// Since we're saving the model after setting the theme,
				// the collection will change on every iteration if we don't create a copy of the models
				List<KBModel> models = new List<KBModel>(kb.Models);
				foreach (KBModel model in models)
				{
					if (model != model.GetDesignModel())
						continue;
					// Themes that were set explicitly are never overwritten.
					if (!model.IsPropertyDefault("Theme"))
						continue;
					KBObject theme = Theme.Get(model, "Modern");
					if(theme == null)
						theme = Theme.Get(model, "EldeRenX");
					if (theme != null)
						model.SetPropertyValue("Theme", new ThemeWebReference(theme));
					else
						model.SetPropertyValue("Theme", null);
					// The model is saved even when its theme was just set to null.
					model.Save();
				}
			}
			catch (Exception t)
			{
				Common.Exceptions.ExceptionManager.LogException(t);
				CommonServices.Output.AddErrorLine(t);
				ok = false;
			}
			return ok;
		}
	}
}
