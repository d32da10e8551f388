/*
 * Offers save calls for transactions, transaction table data, attributes, groups, tables, data
 * views and domains. It offers delete calls for most of those, plus any KBObject. Starting and
 * ending normalization markers are included, along with model-wide passes for indexes, temporary
 * table names and reprocessing, and a call that clears all caches.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using System;

namespace Jalnora.Elderen.Common.Services
{
	public interface INormalizationService
	{
		void ClearAllCaches();
		void SaveTransaction(Transaction transaction);
		void SaveTransactionTableData(Transaction transaction);
		void SaveAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute);
		void SaveGroup(Group group);
		void SaveTable(Table table);
		void SaveDataView(DataView dataview, int oldAssocTableId);
		void StartingNormalization();
		void EndNormalization();
		void RenameTemporaryTableNames(KBModel model, bool bAbortOnError);
		void DefineAllIndexes(KBModel model);
		void DeleteTransaction(Transaction transaction);
		void DeleteTable(Table transaction);
		void DeleteAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute);
		void DeleteGroup(Group group);
		void DeleteDataView(DataView dataview);
		void DeleteObject(KBObject kbObject);
		void SaveDomain(Domain domain);
		void ReprocessObjects(KBModel model);
	}
}
