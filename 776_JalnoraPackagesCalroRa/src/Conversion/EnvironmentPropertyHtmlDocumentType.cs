/*
 * Sets DocumentType to "None" on each KBModel-type model where it is still default, saving that
 * model right away. There is no exception handling, so a failure in reading, setting or saving
 * escapes Execute. Otherwise it always returns true.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.CalroRa.Resources;
namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyHtmlDocumentType : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_HTMLDOCUMENTTYPE"; }
		}

		public override string Message
		{
			get
			{
				return Messages.ProcessingEnvironmentHtmlDocumentType;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			foreach (KBModel model in new List<KBModel>(kb.Models))
			{
				// Models whose DocumentType was set explicitly are neither changed nor saved.
				if (model.Type == Udm.Framework.ModelType.KBModel && model.IsPropertyDefault("DocumentType"))
				{
					model.SetPropertyValue("DocumentType", "None");
					model.Save();
				}
			}
			return true;
		}

		public override bool IsNeededFrom90
		{
			get { return true; }
		}
	}
}
