using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <exclude/>
	public interface IKBModels : IEnumerable<KBModel>
	{
		IEnumerable<KBModel> GetAll();
		KBModel Get(Guid modelGuid);
		KBModel Get(string name);
		KBModel Get(EntityKey key);
		/// <summary>
		/// Resolves a stored version of a model relative to the given design model, by timestamp
		/// here and by version id below.
		/// </summary>
		KBModel GetVersion(KBModel designModel, EntityKey modelKey, DateTime timestamp);
		KBModel GetVersion(KBModel designModel, EntityKey modelKey, int versionId);
		KBModel GetVersion(EntityKey key, DateTime timestamp);
		KBModel GetVersion(EntityKey key, int versionId);
		IEnumerable<KBModel> GetChildren(int modelId);
		IEnumerable<KBModel> GetVersions(int modelId);
		/// <summary>
		/// Same versions as GetVersions, listed in descending order.
		/// </summary>
		IEnumerable<KBModel> GetVersionsDesc(int modelId);
		/// <summary>
		/// The same models as they were stored at the timestamp, or at the version id.
		/// </summary>
		IKBModels ToPhysical(DateTime timestamp);
		IKBModels ToPhysical(int versionId);
	}
}
