using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the EntityVersionComposition table.
	/// </summary>
	public class EntityVersionCompositionDataSet : DataSet
	{
		public EntityVersionCompositionDataSet()
		{
			EntityVersionComposition = new EntityVersionCompositionDataTable();
			Tables.Add(EntityVersionComposition);
		}

		public EntityVersionCompositionDataTable EntityVersionComposition { get; }

		public class EntityVersionCompositionDataTable : DataTable
		{
			public EntityVersionCompositionDataTable()
			{
				TableName = "EntityVersionComposition";
				Columns.Add("ComponentEntityTypeId", typeof(int));
				Columns.Add("ComponentEntityId", typeof(int));
				Columns.Add("ComponentEntityVersionId", typeof(int));
				Columns.Add("CompoundEntityTypeId", typeof(int));
				Columns.Add("CompoundEntityId", typeof(int));
				Columns.Add("CompoundEntityVersionId", typeof(int));
				PrimaryKey = new[] { Columns["ComponentEntityTypeId"], Columns["ComponentEntityId"], Columns["ComponentEntityVersionId"], Columns["CompoundEntityTypeId"], Columns["CompoundEntityId"], Columns["CompoundEntityVersionId"] };
			}

			public EntityVersionCompositionRow this[int index]
			{
				get { return (EntityVersionCompositionRow)Rows[index]; }
			}

			public EntityVersionCompositionRow NewEntityVersionCompositionRow()
			{
				return (EntityVersionCompositionRow)NewRow();
			}

			public EntityVersionCompositionRow AddEntityVersionCompositionRow(int componentEntityTypeId, int componentEntityId, int componentEntityVersionId, int compoundEntityTypeId, int compoundEntityId, int compoundEntityVersionId)
			{
				EntityVersionCompositionRow row = NewEntityVersionCompositionRow();
				row.ComponentEntityTypeId = componentEntityTypeId;
				row.ComponentEntityId = componentEntityId;
				row.ComponentEntityVersionId = componentEntityVersionId;
				row.CompoundEntityTypeId = compoundEntityTypeId;
				row.CompoundEntityId = compoundEntityId;
				row.CompoundEntityVersionId = compoundEntityVersionId;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new EntityVersionCompositionDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(EntityVersionCompositionRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EntityVersionCompositionRow(builder);
			}
		}

		public class EntityVersionCompositionRow : DataRow
		{
			internal EntityVersionCompositionRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int ComponentEntityTypeId
			{
				get { return (int)this["ComponentEntityTypeId"]; }
				set { this["ComponentEntityTypeId"] = value; }
			}

			public int ComponentEntityId
			{
				get { return (int)this["ComponentEntityId"]; }
				set { this["ComponentEntityId"] = value; }
			}

			public int ComponentEntityVersionId
			{
				get { return (int)this["ComponentEntityVersionId"]; }
				set { this["ComponentEntityVersionId"] = value; }
			}

			public int CompoundEntityTypeId
			{
				get { return (int)this["CompoundEntityTypeId"]; }
				set { this["CompoundEntityTypeId"] = value; }
			}

			public int CompoundEntityId
			{
				get { return (int)this["CompoundEntityId"]; }
				set { this["CompoundEntityId"] = value; }
			}

			public int CompoundEntityVersionId
			{
				get { return (int)this["CompoundEntityVersionId"]; }
				set { this["CompoundEntityVersionId"] = value; }
			}
		}
	}
}
