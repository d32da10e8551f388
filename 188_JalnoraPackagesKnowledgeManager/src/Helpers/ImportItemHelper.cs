/*
 * Finds the local model an imported item maps to. It first looks for the model whose key matches
 * the KB entity with the item's GUID, searching the environment models plus the given model.
 * Unless identity is by GUID, it then falls back to an environment model named like
 * item.ObjectName, ignoring case.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packaging;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.KnowledgeManager.Helpers
{
	public static class ImportItemHelper
	{
		public  static KBModel GetLocalEnvironment(KBModel model, ImportOptions options, IExportItem item)
		{
			var guidMatchModel = model.KB.GetEntity(item.Guid);
			KBModel currentModel = null;
			if (guidMatchModel != null)
			{
				currentModel = model.Environment.Models
					.Concat(Enumerable.Repeat(model, 1))
					.FirstOrDefault(m => m.Key == guidMatchModel.Key);
			}

			if (currentModel == null)
			{
				// With GUID identity, no GUID match means null and the name fallback is skipped.
				if (options.IdentityType == IdentityType.Guid)
				{
					return null;
				}

				currentModel = model.Environment.Models.FirstOrDefault(m => m.Name.Equals(item.ObjectName, StringComparison.InvariantCultureIgnoreCase));
			}

			return currentModel;
		}
	}
}
