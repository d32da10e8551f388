/*
 * Forces PARAMETERS_STYLE to "PositionalParameters" on every model of type KBModel or ObjectsModel
 * and saves each one. It overwrites whatever value is present, not only defaults. It has no error
 * handling and returns true when it completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertyParametersStyle : BaseConversion
	{
		public const string ID = "ENVIRONMENT_PROPERTY_PARAMETERSSTYLE";
		public override string Id
		{
			get { return ID; }
		}

		public override string Message
		{
			get
			{
				// The progress message names the property and the positional option.
				return Messages.FormatCompatibilitySetEnvironmentProperty(Properties.MODEL.ParametersStyle_DisplayName, Properties.MODEL.ParametersStyle_Enum.Positional);
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			IEnumerable<KBModel> models = kb.Models.Where(mdl => mdl.Type == ModelType.KBModel || mdl.Type == ModelType.ObjectsModel);
			foreach (KBModel model in models)
			{
				model.SetPropertyValue("PARAMETERS_STYLE", "PositionalParameters");
				model.Save();
			}

			return true;           
		}

		public override bool IsNeededFrom90
		{
			get { return true; }
		}
	}
}
