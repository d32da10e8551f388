/*
 * Sets the web form editor and web form defaults properties to 1 on each design model where they
 * still hold their default value, and saves a model only if one of them changed. Any exception
 * ends the loop, is traced, and makes the conversion report failure. Because IsNeededFrom90 is
 * true, After90Conversion also runs it.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common.Tracing;
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class ChangeResponsiveDefault : BaseConversion
	{
		public override string Id
		{
			get { return "ChangeResponsiveDefault"; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				// The loop walks a copy of the model list that is taken before any model is saved.
				foreach (KBModel model in new List<KBModel>(kb.Models))
				{
					// Only a model that is its own design model is converted.
					if (model != model.GetDesignModel())
						continue;

					bool modified = false;
					if (model.IsPropertyDefault("DefaultWebFormEditor"))
					{
						// Change the value of the 'WebForm Editor' property to 'Responsive'
						model.SetPropertyValue("DefaultWebFormEditor", 1); // SC67989
						modified = true;
					}

					if (model.IsPropertyDefault("WebFormDefaults"))
					{
						model.SetPropertyValue("WebFormDefaults", 1); // SC67989
						modified = true;
					}

					if (modified)
						model.Save();
				}
			}
			catch (Exception ex)
			{
				success = false;
				TraceManager.Error("Could not run conversion: " + Id, ex);
			}
			return success;
		}

		public override bool IsNeededFrom90 { get { return true; } }
	}
}
