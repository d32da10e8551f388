/*
 * Turns a data view into Prolog facts: a name fact, then optional table and data store facts, then
 * facts for each structure platform and each index platform, whose properties are emitted under a
 * prefix built from the same format. Every fact goes through Global.Prolog.Assert in the order the
 * calls are made.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper.Resources;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Specifier.Helper.ToProlog
{
	internal class DataViewsSpec
	{
		public static void AssertDataView(DataView dataView)
		{
			string fmtDataViewInfo = AssertLines.dataView_rule_i_name(dataView.Id, dataView.QualifiedNameString);

			Global.Prolog.Assert(fmtDataViewInfo);

			// Se devuelve la referencia y no el objeto, por eficiencia
			KBObjectReference table = dataView.GetPropertyValue(Properties.DATAVIEW.Table.Name) as KBObjectReference;
			if (table != null)
			{
				// The fact carries the model's mapped table id for the referenced table, not the
				// referenced entity id itself.
				int mappedTabledId = CalroRaServices.Tables.GetMappedTableId(dataView.Model, table.EntityKey.Id);

				fmtDataViewInfo = AssertLines.dataView_rule_i_table(dataView.Id, mappedTabledId);
				Global.Prolog.Assert(fmtDataViewInfo);
			}

			DataStoreCategoryReference dataStore = dataView.GetPropertyValue(Properties.DATAVIEW.DataStore.Name) as DataStoreCategoryReference;
			// A data store in the default category emits no fact, so only non-default stores are
			// recorded.
			if (dataStore != null && !dataStore.Definition.Category.IsDefault)
			{
				fmtDataViewInfo = AssertLines.dataView_rule_i_dataStore(dataView.Id, dataStore.Identifier);
				Global.Prolog.Assert(fmtDataViewInfo);
			}

			foreach (Jalnora.Elderen.Common.Objects.DataViewStructurePlatform platform in dataView.DataViewStructure.Platforms)
			{
				AssertStructurePlatform(platform, dataView);
			}

			// Indices
			foreach (DataViewIndex index in dataView.DataViewIndexes.Indexes)
			{
				AssertIndex(index, dataView);
			}
		}

		private static void AssertStructurePlatform(Jalnora.Elderen.Common.Objects.DataViewPlatform platform, KBObject obj)
		{
			string fmtStructureInfo = AssertLines.dataView_rule_i_struct(obj.Model.Id, obj.Id);
			AssertRelatedInfo(fmtStructureInfo, platform);
		}

		private static void AssertIndex(DataViewIndex index, KBObject obj)
		{
			// Index facts are keyed by model id, data view id and index id, and one set is
			// asserted per platform of the index.
			string fmtIndexInfo = AssertLines.dataView_rule_i_index(obj.Model.Id, obj.Id, index.Id);
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndexesPlatform platform in index.Platforms)
			{
				AssertRelatedInfo(fmtIndexInfo, platform);
			}
		}

		private static void AssertRelatedInfo(string fmtStructureInfo, Jalnora.Elderen.Common.Objects.DataViewPlatform platform)
		{
			// The format gets the DBMS and an empty suffix for the platform fact, and the same
			// DBMS with "_" as the suffix to form the prefix handed to PropertiesSpec for that
			// platform's properties.
			Global.Prolog.Assert(String.Format(System.Globalization.CultureInfo.InvariantCulture, fmtStructureInfo, platform.Dbms, string.Empty));

			// Properties.
			PropertiesSpec.AssertProperties(platform.Properties, String.Format(System.Globalization.CultureInfo.InvariantCulture, fmtStructureInfo, platform.Dbms, "_"), false, true);
		}
	}
}
