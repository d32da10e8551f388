using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the UdmModel table.
	/// </summary>
	public class UdmModelDataSet : DataSet
	{
		public UdmModelDataSet()
		{
			UdmModel = new UdmModelDataTable();
			Tables.Add(UdmModel);
		}

		public UdmModelDataTable UdmModel { get; }

		public class UdmModelDataTable : DataTable
		{
			public UdmModelDataTable()
			{
				TableName = "UdmModel";
				Columns.Add("ModelId", typeof(int));
				Columns.Add("ModelName", typeof(string));
				Columns.Add("ModelType", typeof(int));
				Columns.Add("ModelParentId", typeof(int));
				PrimaryKey = new[] { Columns["ModelId"] };
			}

			public UdmModelRow this[int index]
			{
				get { return (UdmModelRow)Rows[index]; }
			}

			public UdmModelRow NewUdmModelRow()
			{
				return (UdmModelRow)NewRow();
			}

			public UdmModelRow AddUdmModelRow(int modelId, string modelName, int modelType, int modelParentId)
			{
				UdmModelRow row = NewUdmModelRow();
				row.ModelId = modelId;
				row.ModelName = modelName;
				row.ModelType = modelType;
				row.ModelParentId = modelParentId;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new UdmModelDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(UdmModelRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new UdmModelRow(builder);
			}
		}

		public class UdmModelRow : DataRow
		{
			internal UdmModelRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int ModelId
			{
				get { return (int)this["ModelId"]; }
				set { this["ModelId"] = value; }
			}

			public string ModelName
			{
				get { return (string)this["ModelName"]; }
				set { this["ModelName"] = value; }
			}

			public int ModelType
			{
				get { return (int)this["ModelType"]; }
				set { this["ModelType"] = value; }
			}

			public int ModelParentId
			{
				get { return (int)this["ModelParentId"]; }
				set { this["ModelParentId"] = value; }
			}
		}
	}
}
