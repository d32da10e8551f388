using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the EntityType table.
	/// </summary>
	public class EntityTypeDataSet : DataSet
	{
		public EntityTypeDataSet()
		{
			EntityType = new EntityTypeDataTable();
			Tables.Add(EntityType);
		}

		public EntityTypeDataTable EntityType { get; }

		public class EntityTypeDataTable : DataTable
		{
			public EntityTypeDataTable()
			{
				TableName = "EntityType";
				Columns.Add("EntityTypeId", typeof(int));
				Columns.Add("EntityTypeName", typeof(string));
				Columns.Add("EntityTypeNamespace", typeof(string));
				Columns.Add("EntityTypeLastObjectId", typeof(int));
				Columns.Add("EntityTypeIsModelable", typeof(int));
				Columns.Add("EntityTypeIsInternalNode", typeof(int));
				Columns["EntityTypeId"].AutoIncrement = true;
				Columns["EntityTypeId"].AutoIncrementSeed = -1;
				Columns["EntityTypeId"].AutoIncrementStep = -1;
				PrimaryKey = new[] { Columns["EntityTypeId"] };
			}

			public EntityTypeRow this[int index]
			{
				get { return (EntityTypeRow)Rows[index]; }
			}

			public EntityTypeRow NewEntityTypeRow()
			{
				return (EntityTypeRow)NewRow();
			}

			public EntityTypeRow AddEntityTypeRow(string entityTypeName, string entityTypeNamespace, int entityTypeLastObjectId, int entityTypeIsModelable, int entityTypeIsInternalNode)
			{
				EntityTypeRow row = NewEntityTypeRow();
				row.EntityTypeName = entityTypeName;
				row.EntityTypeNamespace = entityTypeNamespace;
				row.EntityTypeLastObjectId = entityTypeLastObjectId;
				row.EntityTypeIsModelable = entityTypeIsModelable;
				row.EntityTypeIsInternalNode = entityTypeIsInternalNode;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new EntityTypeDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(EntityTypeRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EntityTypeRow(builder);
			}
		}

		public class EntityTypeRow : DataRow
		{
			internal EntityTypeRow(DataRowBuilder builder) : base(builder)
			{
			}

			public int EntityTypeId
			{
				get { return (int)this["EntityTypeId"]; }
				set { this["EntityTypeId"] = value; }
			}

			public string EntityTypeName
			{
				get { return (string)this["EntityTypeName"]; }
				set { this["EntityTypeName"] = value; }
			}

			public string EntityTypeNamespace
			{
				get { return (string)this["EntityTypeNamespace"]; }
				set { this["EntityTypeNamespace"] = value; }
			}

			public int EntityTypeLastObjectId
			{
				get { return (int)this["EntityTypeLastObjectId"]; }
				set { this["EntityTypeLastObjectId"] = value; }
			}

			public int EntityTypeIsModelable
			{
				get { return (int)this["EntityTypeIsModelable"]; }
				set { this["EntityTypeIsModelable"] = value; }
			}

			public int EntityTypeIsInternalNode
			{
				get { return (int)this["EntityTypeIsInternalNode"]; }
				set { this["EntityTypeIsInternalNode"] = value; }
			}
		}
	}
}
