/*
 * Fetches a KBModel by id, from the current models or from the physical view picked by a timestamp
 * or version id.
 */
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Architecture.Common.Objects
{
	public static class IKBModelsExtensions
	{
		public static KBModel Get(this IKBModels models, int modelId)
		{
			// The as cast gives null, not an exception, when the model found is not a KBModel.
			return ((IModels)models).Get(modelId) as KBModel;
		}

		public static KBModel GetVersion(this IKBModels models, int modelId, DateTime timestamp)
		{
			return models.ToPhysical(timestamp).Get(modelId);
		}

		public static KBModel GetVersion(this IKBModels models, int modelId, int versionId)
		{
			return models.ToPhysical(versionId).Get(modelId);
		}
	}
}
