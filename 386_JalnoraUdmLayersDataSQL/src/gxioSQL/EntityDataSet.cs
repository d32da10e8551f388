using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the Entity table.
	/// </summary>
	public class EntityDataSet : DataSet
	{
		public EntityDataSet()
		{
			Entity = new EntityDataTable();
			Tables.Add(Entity);
		}

		public EntityDataTable Entity { get; }

		public class EntityDataTable : DataTable
		{
			public EntityDataTable()
			{
				TableName = "Entity";
				Columns.Add("EntityTypeId", typeof(int));
				Columns.Add("EntityId", typeof(int));
				Columns.Add("EntityGuid", typeof(string));
				Columns.Add("EntityLastVersionId", typeof(int));
				PrimaryKey = new[] { Columns["EntityTypeId"], Columns["EntityId"] };
			}

			public EntityRow this[int index]
			{
				get { return (EntityRow)Rows[index]; }
			}

			public EntityRow NewEntityRow()
			{
				return (EntityRow)NewRow();
			}

			public EntityRow AddEntityRow(int entityTypeId, int entityId, string entityGuid, int entityLastVersionId)
			{
				EntityRow row = NewEntityRow();
				row.EntityTypeId = entityTypeId;
				row.EntityId = entityId;
				row.EntityGuid = entityGuid;
				row.EntityLastVersionId = entityLastVersionId;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new EntityDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(EntityRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EntityRow(builder);
			}
		}

		public class EntityRow : DataRow
		{
			internal EntityRow(DataRowBuilder builder) : base(builder)
			{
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

			public string EntityGuid
			{
				get { return (string)this["EntityGuid"]; }
				set { this["EntityGuid"] = value; }
			}

			public int EntityLastVersionId
			{
				get { return (int)this["EntityLastVersionId"]; }
				set { this["EntityLastVersionId"] = value; }
			}
		}
	}
}
