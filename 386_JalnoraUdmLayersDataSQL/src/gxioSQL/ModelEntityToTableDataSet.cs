using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the ModelEntityToTable table.
	/// </summary>
	public class ModelEntityToTableDataSet : DataSet
	{
		public ModelEntityToTableDataSet()
		{
			ModelEntityToTable = new ModelEntityToTableDataTable();
			Tables.Add(ModelEntityToTable);
		}

		public ModelEntityToTableDataTable ModelEntityToTable { get; }

		public class ModelEntityToTableDataTable : DataTable
		{
			public ModelEntityToTableDataTable()
			{
				TableName = "ModelEntityToTable";
				Columns.Add("ModelId", typeof(int));
				Columns.Add("EntityTypeId", typeof(int));
				Columns.Add("EntityId", typeof(int));
				Columns.Add("TableId", typeof(int));
				Columns.Add("TablePK", typeof(string));
				PrimaryKey = new[] { Columns["ModelId"], Columns["EntityTypeId"], Columns["EntityId"], Columns["TableId"], Columns["TablePK"] };
			}

			public ModelEntityToTableRow this[int index]
			{
				get { return (ModelEntityToTableRow)Rows[index]; }
			}

			public ModelEntityToTableRow NewModelEntityToTableRow()
			{
				return (ModelEntityToTableRow)NewRow();
			}

			public ModelEntityToTableRow AddModelEntityToTableRow(int modelId, int entityTypeId, int entityId, int tableId, string tablePK)
			{
				ModelEntityToTableRow row = NewModelEntityToTableRow();
				row.ModelId = modelId;
				row.EntityTypeId = entityTypeId;
				row.EntityId = entityId;
				row.TableId = tableId;
				row.TablePK = tablePK;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new ModelEntityToTableDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ModelEntityToTableRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ModelEntityToTableRow(builder);
			}
		}

		public class ModelEntityToTableRow : DataRow
		{
			internal ModelEntityToTableRow(DataRowBuilder builder) : base(builder)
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

			public int TableId
			{
				get { return (int)this["TableId"]; }
				set { this["TableId"] = value; }
			}

			public string TablePK
			{
				get { return (string)this["TablePK"]; }
				set { this["TablePK"] = value; }
			}
		}
	}
}
