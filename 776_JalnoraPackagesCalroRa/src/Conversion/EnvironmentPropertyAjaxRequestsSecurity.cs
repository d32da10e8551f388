/*
 * For each base model whose AjaxRequestsSecurity is High, sets OnSessionTimeout to Warn and saves
 * the model. Models with any other value are left alone. Failures are logged and reported and make
 * the conversion return false. After90Conversion also runs it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyAjaxRequestsSecurity : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_AJAXREQUESTSSECURITY"; }
		}

		public override string Message
		{
			get { return Messages.ProcessingEnvironmentAjaxRequestsSecurity; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				// The loop walks a copy of the model list that is taken before any model is saved.
				foreach (var model in new List<KBModel>(kb.Models))
				{
					// 'High' is not defined anymore so if old kb contains it, default value is used
					if (model.Type == ModelType.BaseModel && model.GetPropertyValue<string>("AjaxRequestsSecurity") == "High")
					{
						model.SetPropertyValue("OnSessionTimeout", "Warn");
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

		public override bool IsNeededFrom90 { get { return true; } }
	}
}
