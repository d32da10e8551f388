/*
 * For a hosted KB, returns false without changing anything. Otherwise, for each domain model that
 * belongs to a branch version, sets the AndroidPackageName property of the external object
 * GlobalEvents to the fixed package name and saves it only when the value differs. Models that are
 * not branches, or that lack that object, are left untouched.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class RenameAndroidGroupConversion : BaseConversion
	{
		private const string ANDROID_PACKAGE_NAME = "com.genexus.android.api";

		public override string Id
		{
			get { return "RenameAndroidGroupConversion"; }
		}

		public override string Message
		{
			get { return Messages.RenameAndroidGroupConversion; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			if (KBPropertiesHelper.IsHostedKB(kb))
			{
				return false;
			}

			foreach (KBModel model in kb.Models)
			{
				if (model.Type == ModelType.Domain)
				{
					var modelVersion = model.KBVersion;
					// A model with no version, or one whose version is not a branch, is skipped.
					if (modelVersion != null && modelVersion.IsBranch)
					{
						ExternalObject globalEvents = ExternalObject.Get(model, new QualifiedName("GlobalEvents"));
						if (globalEvents != null)
						{
							string androidPackageName = globalEvents.GetPropertyValue<string>("AndroidPackageName");

							// A null or empty current value also differs, so it is set as well.
							if (androidPackageName != ANDROID_PACKAGE_NAME)
							{
								globalEvents.SetPropertyValue("AndroidPackageName", ANDROID_PACKAGE_NAME);

								globalEvents.Save();
							}
						}
					}
				}
			}
			return true;
		}
	}
}
