/*
 * Loads an export file into an in-memory model and gives access to one object from it. The
 * constructor runs ExploreExport with reference and dependency exploration, no dependency
 * validation and throw-on-failure, and collects the results in a TaskInfo. It then builds a
 * KBMemoryExportModel from those results. The Object property finds the object by its guid on
 * first access and caches it.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	public class RemoteKBObjectRevision
	{
		private KBObject m_Object;
		private TaskInfo m_TaskInfo;
		private readonly Guid m_ObjectGuid;
		private readonly KBMemoryExportModel m_MemoryModel;

		public RemoteKBObjectRevision(KBModel model, Guid objGuid, string filePath)
		{
			ExploreExportOptions options = ExploreExportOptions.Default;
			options.ExploreRefsDeps = true;
			options.SkipDependencyValidation = true;
			options.ThrowExceptionOnFailure = true;
			m_ObjectGuid = objGuid;

			m_TaskInfo = new TaskInfo();
			BLServices.KnowledgeManager.ExploreExport(filePath, model, options, out IList<IExportItem> exItems, out IList<ExportAction> actions, out m_TaskInfo.m_BaseIdMap, out m_TaskInfo.m_FileInfo, out m_TaskInfo.m_SourceInfo);
			// ToDictionary throws if two explored items share a guid.
			m_TaskInfo.m_xpzItems = exItems.ToDictionary(item => item.Guid, item => item);
			m_MemoryModel = new KBMemoryExportModel(model, m_TaskInfo.m_FileInfo, m_TaskInfo.m_SourceInfo, exItems, m_TaskInfo.m_BaseIdMap);
		}

		public KBObject Object 
		{ 
			get 
			{
				if (m_Object==null)
					m_Object = m_MemoryModel.Items.Values.First(item => item.Guid == m_ObjectGuid).Object;
				return m_Object; 
			}
		}

		/// <summary>
		/// Fields rather than properties, because ExploreExport writes these values as out
		/// arguments, which must be variables.
		/// </summary>
		private class TaskInfo
		{
			public Dictionary<Guid, IExportItem> m_xpzItems;
			public IList<IdentityMapItem> m_BaseIdMap;
			public KMFileInfo m_FileInfo;
			public KMSourceInfo m_SourceInfo;
		}
	}
}
