/*
 * Sets SAMESITE_COOKIE to "Unspecified" on every KBModel or ObjectsModel model and saves each one,
 * overwriting any existing value rather than only defaults. Hosted knowledge bases are left alone
 * and make Execute return false. Otherwise it returns true, with no exception handling around the
 * saves.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;
using System.Linq;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class EnvironmentPropertySamesiteCookie : BaseConversion
	{
		public const string ID = "ENVIRONMENT_PROPERTY_SAMESITE_COOKIE";
		public override string Id
		{
			get { return ID; }
		}

		public override string Message
		{
			get
			{
				return Messages.FormatCompatibilitySetEnvironmentProperty(Properties.MODEL.SameSiteCookieAttribute_DisplayName, Properties.MODEL.SameSiteCookieAttribute_Enum.DoNotSpecify);
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
            if (KBPropertiesHelper.IsHostedKB(kb))
                return false;

            // Both model types are included, so every matching model is saved even if its value
            // was already "Unspecified".
            IEnumerable<KBModel> models = kb.Models.Where(mdl => mdl.Type == ModelType.KBModel || mdl.Type == ModelType.ObjectsModel);
			foreach (KBModel model in models)
			{
				model.SetPropertyValue("SAMESITE_COOKIE", "Unspecified");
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
