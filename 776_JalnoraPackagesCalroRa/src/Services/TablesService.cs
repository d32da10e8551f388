/*
 * Exposes table queries as a service, and most methods pass their arguments unchanged to
 * TableFunctions. Two methods add their own logic: in a virtual model, key lookup first searches
 * the model's objects by composition, and the redundant-attribute list takes its flags from a
 * freshly fetched table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;

using EvvoVo;

namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("712A7F68-A7BE-4921-8968-951CCB17A40B")]
	public class TablesService : AbstractService, ITablesService
	{
		public override Guid Id
		{
			// Because this reads the Guid through typeof(TablesService), the Id stays equal to the
			// Guid attribute on the class, and subclasses get the same Id.
			get { return typeof(TablesService).GUID; }
		}

		#region ITablesService Members

		public Table GetAssociatedTable(KBModel model, EntityKey trnKey, int levelId)
		{
			return TableFunctions.GetAssociatedTable(model, trnKey, levelId);
		}

		public Transaction GetBestAssociatedTransaction(KBModel model, EntityKey tblKey)
		{
			return TableFunctions.GetBestAssociatedTransaction(model, tblKey);
		}

		public IEnumerable<Transaction> GetAssociatedTransactions(Table table)
		{
			return TableFunctions.GetAssociatedTransactions(table);
		}

		public Table GetTableWithKey(KBModel model, IList<EntityKey> primaryKeyAtts)
		{
			if (model.IsVirtual)
			{
				// Takes the first table composed of attributes with these Ids. If there is no
				// match, or the first object is not a Table, it falls back to the lookup that
				// non-virtual models use.
				Table retVal = model.Objects.GetByComposition(ObjClass.Table, ObjClass.Attribute, primaryKeyAtts.Select(key => key.Id)).FirstOrDefault() as Table;
				return (retVal != null) ? retVal : TableFunctions.GetTableWithKey(model, primaryKeyAtts);
			}
			else
				return TableFunctions.GetTableWithKey(model, primaryKeyAtts);
		}

		public IList<Table> GetTablesWithKeyAttribute(KBModel model, EntityKey att)
		{
			return TableFunctions.GetTablesWithKeyAttribute(model, att);
		}

		public int GetUdmTableId(KBModel model, int mappedtableId)
		{
			return TableFunctions.GetUdmTableId(model, mappedtableId);
		}

		public int GetMappedTableId(KBModel model, int udmTableId)
		{
			return TableFunctions.GetMappedTableId(model, udmTableId);
		}

		public IList<EntityKey> GetRedundantAttributes(Table table)
		{
			// A table in New mode gets an empty list without any lookup. Otherwise the flags come
			// from the instance Table.Get returns for the same model and Id, not from the one
			// passed in, and a missing table also gives an empty list.
			if (table.Mode != Jalnora.Common.Mode.New)
			{
				Table t = Table.Get(table.Model, table.Id);
				if (t != null)
					return t.TableStructure.Attributes.FindAll(delegate(TableAttribute tblAttribute) { return tblAttribute.IsRedundant; }).ConvertAll<EntityKey>(delegate(TableAttribute tblAttribute) { return tblAttribute.Attribute.Key; });
			}
			return new List<EntityKey>();
		}

		public IList<EntityKey> GetPossibleRedundantAttributes(Table table)
		{
			// Unlike GetRedundantAttributes, this passes the model and key straight through, with
			// no mode check.
			return TableFunctions.GetPossibleRedundantAttributes(table.Model, table.Key);
		}
		#endregion
	}
}
