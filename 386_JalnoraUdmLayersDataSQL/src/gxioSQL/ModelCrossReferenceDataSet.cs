using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the ModelCrossReference table.
	/// </summary>
	public class ModelCrossReferenceDataSet : DataSet
	{
		public ModelCrossReferenceDataSet()
		{
			ModelCrossReference = new ModelCrossReferenceDataTable();
			Tables.Add(ModelCrossReference);
		}

		public ModelCrossReferenceDataTable ModelCrossReference { get; }

		public class ModelCrossReferenceDataTable : DataTable
		{
			public ModelCrossReferenceDataTable()
			{
				TableName = "ModelCrossReference";
				Columns.Add("ModelId", typeof(int));
				Columns.Add("ToEntityTypeId", typeof(int));
				Columns.Add("ToEntityId", typeof(int));
				Columns.Add("FromEntityTypeId", typeof(int));
				Columns.Add("FromEntityId", typeof(int));
				Columns.Add("LinkType", typeof(int));
				Columns.Add("LinkTypeDetailId", typeof(int));
				Columns.Add("LinkTypeInfo", typeof(string));
				Columns.Add("ReferenceType", typeof(int));
				PrimaryKey = new[] { Columns["ModelId"], Columns["ToEntityTypeId"], Columns["ToEntityId"], Columns["FromEntityTypeId"], Columns["FromEntityId"], Columns["LinkType"], Columns["LinkTypeDetailId"] };
			}

			public ModelCrossReferenceRow this[int index]
			{
				get { return (ModelCrossReferenceRow)Rows[index]; }
			}

			public ModelCrossReferenceRow NewModelCrossReferenceRow()
			{
				return (ModelCrossReferenceRow)NewRow();
			}

			public ModelCrossReferenceRow AddModelCrossReferenceRow(int modelId, int toEntityTypeId, int toEntityId, int fromEntityTypeId, int fromEntityId, int linkType, int linkTypeDetailId, string linkTypeInfo, int referenceType)
			{
				ModelCrossReferenceRow row = NewModelCrossReferenceRow();
				row.ModelId = modelId;
				row.ToEntityTypeId = toEntityTypeId;
				row.ToEntityId = toEntityId;
				row.FromEntityTypeId = fromEntityTypeId;
				row.FromEntityId = fromEntityId;
				row.LinkType = linkType;
				row.LinkTypeDetailId = linkTypeDetailId;
				row.LinkTypeInfo = linkTypeInfo;
				row.ReferenceType = referenceType;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new ModelCrossReferenceDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ModelCrossReferenceRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ModelCrossReferenceRow(builder);
			}
		}

		public class ModelCrossReferenceRow : DataRow
		{
			internal ModelCrossReferenceRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int ModelId
			{
				get { return (int)this["ModelId"]; }
				set { this["ModelId"] = value; }
			}

			public int ToEntityTypeId
			{
				get { return (int)this["ToEntityTypeId"]; }
				set { this["ToEntityTypeId"] = value; }
			}

			public int ToEntityId
			{
				get { return (int)this["ToEntityId"]; }
				set { this["ToEntityId"] = value; }
			}

			public int FromEntityTypeId
			{
				get { return (int)this["FromEntityTypeId"]; }
				set { this["FromEntityTypeId"] = value; }
			}

			public int FromEntityId
			{
				get { return (int)this["FromEntityId"]; }
				set { this["FromEntityId"] = value; }
			}

			public int LinkType
			{
				get { return (int)this["LinkType"]; }
				set { this["LinkType"] = value; }
			}

			public int LinkTypeDetailId
			{
				get { return (int)this["LinkTypeDetailId"]; }
				set { this["LinkTypeDetailId"] = value; }
			}

			public string LinkTypeInfo
			{
				get { return (string)this["LinkTypeInfo"]; }
				set { this["LinkTypeInfo"] = value; }
			}

			public int ReferenceType
			{
				get { return (int)this["ReferenceType"]; }
				set { this["ReferenceType"] = value; }
			}
		}
	}
}
