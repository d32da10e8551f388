/*
 * Detects and applies renames of data view indexes during import. HasInternalRenames reads the
 * indexes from the incoming XML into a scratch data view, compares them with the existing data
 * view, and records pending renames in m_IndexesToRename. PerformRenames applies that recorded
 * set, so it is meant to run after HasInternalRenames.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.KnowledgeManager.Helpers;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class DataViewExportItem : ExportItem
    {
		/// <summary>
		/// Filled by HasInternalRenames and read by PerformRenames. It maps a Guid to a pair of
		/// names.
		/// </summary>
		private Dictionary<Guid, KeyValuePair<string, string>> m_IndexesToRename;
		public DataViewExportItem(string readerData, KMFileInfo kminfo)
            : base(readerData, Genexus.Common.ObjClass.DataView, kminfo)
        {
        }

        /// <summary>
        /// Builds a throwaway DataView in the import model with mode None and reads only its
        /// indexes part from Navigator, then returns those indexes as KB objects.
        /// </summary>
        private IEnumerable<KBObject> GetNewItems()
        {
			DataView importedDataView = new DataView(Model);
			ImportOptions options = ImportOptions.FullOverwrite;
			importedDataView.Mode = Common.Mode.None;
            KnowledgeManagerService.Service.ReadObjectParts(importedDataView, Navigator, new List<Guid> { typeof(Jalnora.Elderen.Common.Parts.DataViewIndexesPart).GUID }, options, ReferenceResolver.ImportResolver, new Common.Diagnostics.OutputMessages(), false);
			return importedDataView.DataViewIndexes.Indexes.Cast<KBObject>();
		}

		internal override bool HasInternalRenames()
		{
            // Whether to drop the navigator is decided before the work, because GetNewItems forces
            // Navigator to be built from the compressed content. Clearing it afterwards frees the
            // parsed document, and a later access rebuilds it.
            bool shouldReleaseNavigatorAfterWork = ShouldReleaseNavigator();
            m_IndexesToRename = new Dictionary<Guid, KeyValuePair<string, string>>();
			DataView dataview = (DataView)TryGetObjectFromKB(null);
            // Existing counterparts of the new indexes are looked up in BaseModel by Guid.
            var hasRenames = ExportItemInternalRenamesHelper.HasInternalRenames(dataview, GetNewItems().ToList(), (o, e) => BaseModel.Objects.Get(e.Guid), m_IndexesToRename);
            if (shouldReleaseNavigatorAfterWork)
            {
                Navigator = null;
            }
			// hasRenames is computed before base.HasInternalRenames is called, so the index
			// comparison and the dictionary fill always run.
			return base.HasInternalRenames() || hasRenames;
        }

		internal override void PerformRenames()
		{
			DataView dataview = (DataView)TryGetObjectFromKB(null);
            ExportItemInternalRenamesHelper.PerformRenames(dataview, dataview.DataViewIndexes.Indexes.Cast<KBObject>().ToList(), m_IndexesToRename, InternalOutput);
		}
    }
}
