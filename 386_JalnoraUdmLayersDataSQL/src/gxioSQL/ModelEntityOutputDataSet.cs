using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the ModelEntityOutput table.
	/// </summary>
	public class ModelEntityOutputDataSet : DataSet
	{
		public ModelEntityOutputDataSet()
		{
			ModelEntityOutput = new ModelEntityOutputDataTable();
			Tables.Add(ModelEntityOutput);
		}

		public ModelEntityOutputDataTable ModelEntityOutput { get; }

		public class ModelEntityOutputDataTable : DataTable
		{
			public ModelEntityOutputDataTable()
			{
				TableName = "ModelEntityOutput";
				Columns.Add("ModelId", typeof(int));
				Columns.Add("EntityTypeId", typeof(int));
				Columns.Add("EntityId", typeof(int));
				Columns.Add("OutputEntityVersionId", typeof(int));
				Columns.Add("OutputTypeId", typeof(int));
				Columns.Add("OutputTypeVersion", typeof(int));
				Columns.Add("OutputTimestamp", typeof(DateTime));
				Columns.Add("OutputData", typeof(byte[]));
				PrimaryKey = new[] { Columns["ModelId"], Columns["EntityTypeId"], Columns["EntityId"], Columns["OutputEntityVersionId"], Columns["OutputTypeId"], Columns["OutputTypeVersion"] };
			}

			public ModelEntityOutputRow this[int index]
			{
				get { return (ModelEntityOutputRow)Rows[index]; }
			}

			public ModelEntityOutputRow NewModelEntityOutputRow()
			{
				return (ModelEntityOutputRow)NewRow();
			}

			public ModelEntityOutputRow AddModelEntityOutputRow(int modelId, int entityTypeId, int entityId, int outputEntityVersionId, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp, byte[] outputData)
			{
				ModelEntityOutputRow row = NewModelEntityOutputRow();
				row.ModelId = modelId;
				row.EntityTypeId = entityTypeId;
				row.EntityId = entityId;
				row.OutputEntityVersionId = outputEntityVersionId;
				row.OutputTypeId = outputTypeId;
				row.OutputTypeVersion = outputTypeVersion;
				row.OutputTimestamp = outputTimestamp;
				row.OutputData = outputData;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new ModelEntityOutputDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ModelEntityOutputRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ModelEntityOutputRow(builder);
			}
		}

		public class ModelEntityOutputRow : DataRow
		{
			internal ModelEntityOutputRow(DataRowBuilder builder) : base(builder)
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

			public int OutputEntityVersionId
			{
				get { return (int)this["OutputEntityVersionId"]; }
				set { this["OutputEntityVersionId"] = value; }
			}

			public int OutputTypeId
			{
				get { return (int)this["OutputTypeId"]; }
				set { this["OutputTypeId"] = value; }
			}

			public int OutputTypeVersion
			{
				get { return (int)this["OutputTypeVersion"]; }
				set { this["OutputTypeVersion"] = value; }
			}

			public DateTime OutputTimestamp
			{
				get { return (DateTime)this["OutputTimestamp"]; }
				set { this["OutputTimestamp"] = value; }
			}

			public byte[] OutputData
			{
				get { return (byte[])this["OutputData"]; }
				set { this["OutputData"] = value; }
			}
		}
	}
}
