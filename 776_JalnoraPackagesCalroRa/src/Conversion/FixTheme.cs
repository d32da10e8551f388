/*
 * Serves as the base for theme conversions: a subclass chooses one part of a theme through
 * NewPart. A theme is saved again without a new version when that part is in Default mode. Saving
 * in read-only models is allowed while each design model is processed. Each theme key and version
 * id pair is handled at most once across all design models.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal abstract class FixTheme : BaseConversion
	{
		protected abstract Entity NewPart(Theme thm);

		public override bool Execute(KnowledgeBase kb)
		{
			IDictionary<EntityKey, IList<int>> fixedObjs = new Dictionary<EntityKey, IList<int>>();

			foreach (KBModel mdl in kb.Models)
			{
				if (mdl != mdl.GetDesignModel())
					continue;
				mdl.AllowSaveInReadOnly = true;
				try
				{
					foreach (Theme thm in Theme.GetAll(mdl))
					{
						IList<int> thmFixedVersions;
						if (!fixedObjs.TryGetValue(thm.Key, out thmFixedVersions))
						{
							thmFixedVersions = new List<int>();
							fixedObjs.Add(thm.Key, thmFixedVersions);
						}
						// Because of short-circuit evaluation, NewPart is called only for pairs
						// not yet handled. For example, a theme seen again with the same version
						// id is skipped, while a new version id is checked and saved if its part
						// mode is Default.
						if ((!thmFixedVersions.Contains(thm.VersionId)) && (NewPart(thm).Mode == Common.Mode.Default))
						{
							ConversionManager.SavePropertiesSameVersion(thm, false);
							thmFixedVersions.Add(thm.VersionId);
						}
					}
				}
				finally
				{
					mdl.AllowSaveInReadOnly = false;
				}
			}
			return true;
		}
	}
}
