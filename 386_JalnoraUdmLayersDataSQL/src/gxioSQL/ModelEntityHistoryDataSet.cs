using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the ModelEntityHistory table.
	/// </summary>
	public class ModelEntityHistoryDataSet : DataSet
	{
		public ModelEntityHistoryDataSet()
		{
			ModelEntityHistory = new ModelEntityHistoryDataTable();
			Tables.Add(ModelEntityHistory);
		}

		public ModelEntityHistoryDataTable ModelEntityHistory { get; }

		public class ModelEntityHistoryDataTable : DataTable
		{
			public ModelEntityHistoryDataTable()
			{
				TableName = "ModelEntityHistory";
				Columns.Add("ModelId", typeof(int));
				Columns.Add("EntityTypeId", typeof(int));
				Columns.Add("EntityId", typeof(int));
				Columns.Add("HistoryEntryId", typeof(int));
				Columns.Add("HistoryOperation", typeof(int));
				Columns.Add("HistoryTimestamp", typeof(DateTime));
				Columns.Add("HistoryEntityVersionId", typeof(int));
				Columns.Add("HistoryOperationSource", typeof(string));
				Columns.Add("HistoryUserId", typeof(int));
				PrimaryKey = new[] { Columns["ModelId"], Columns["EntityTypeId"], Columns["EntityId"], Columns["HistoryEntryId"] };
			}

			public ModelEntityHistoryRow this[int index]
			{
				get { return (ModelEntityHistoryRow)Rows[index]; }
			}

			public ModelEntityHistoryRow NewModelEntityHistoryRow()
			{
				return (ModelEntityHistoryRow)NewRow();
			}

			public ModelEntityHistoryRow AddModelEntityHistoryRow(int modelId, int entityTypeId, int entityId, int historyEntryId, int historyOperation, DateTime historyTimestamp, int historyEntityVersionId, string historyOperationSource, int historyUserId)
			{
				ModelEntityHistoryRow row = NewModelEntityHistoryRow();
				row.ModelId = modelId;
				row.EntityTypeId = entityTypeId;
				row.EntityId = entityId;
				row.HistoryEntryId = historyEntryId;
				row.HistoryOperation = historyOperation;
				row.HistoryTimestamp = historyTimestamp;
				row.HistoryEntityVersionId = historyEntityVersionId;
				row.HistoryOperationSource = historyOperationSource;
				row.HistoryUserId = historyUserId;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new ModelEntityHistoryDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ModelEntityHistoryRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ModelEntityHistoryRow(builder);
			}
		}

		public class ModelEntityHistoryRow : DataRow
		{
			internal ModelEntityHistoryRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int ModelId
			{
				get { return (int)this["ModelId"]; }
				set { this["ModelId"] = value; }
			}

			public int EntityTypeId
			{
				get { return (int)this["EntityTypeId"]; }
				set { this["EntityTypeId"] = value; }
			}

			public int EntityId
			{
				get { return (int)this["EntityId"]; }
				set { this["EntityId"] = value; }
			}

			public int HistoryEntryId
			{
				get { return (int)this["HistoryEntryId"]; }
				set { this["HistoryEntryId"] = value; }
			}

			public int HistoryOperation
			{
				get { return (int)this["HistoryOperation"]; }
				set { this["HistoryOperation"] = value; }
			}

			public DateTime HistoryTimestamp
			{
				get { return (DateTime)this["HistoryTimestamp"]; }
				set { this["HistoryTimestamp"] = value; }
			}

			public int HistoryEntityVersionId
			{
				get { return (int)this["HistoryEntityVersionId"]; }
				set { this["HistoryEntityVersionId"] = value; }
			}

			public string HistoryOperationSource
			{
				get { return (string)this["HistoryOperationSource"]; }
				set { this["HistoryOperationSource"] = value; }
			}

			public int HistoryUserId
			{
				get { return (int)this["HistoryUserId"]; }
				set { this["HistoryUserId"] = value; }
			}
		}
	}
}
