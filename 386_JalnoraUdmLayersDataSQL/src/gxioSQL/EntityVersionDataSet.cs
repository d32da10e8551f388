using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the EntityVersion table.
	/// </summary>
	public class EntityVersionDataSet : DataSet
	{
		public EntityVersionDataSet()
		{
			EntityVersion = new EntityVersionDataTable();
			Tables.Add(EntityVersion);
		}

		public EntityVersionDataTable EntityVersion { get; }

		public class EntityVersionDataTable : DataTable
		{
			public EntityVersionDataTable()
			{
				TableName = "EntityVersion";
				Columns.Add("EntityTypeId", typeof(int));
				Columns.Add("EntityId", typeof(int));
				Columns.Add("EntityVersionId", typeof(int));
				Columns.Add("EntityVersionName", typeof(string));
				Columns.Add("EntityVersionDescription", typeof(string));
				Columns.Add("UserId", typeof(int));
				Columns.Add("EntityVersionTimestamp", typeof(DateTime));
				Columns.Add("ParentVersionId", typeof(int));
				Columns.Add("EntityVersionComment", typeof(string));
				Columns.Add("EntityVersionCategories", typeof(string));
				Columns.Add("EntityVersionProperties", typeof(string));
				Columns.Add("TypeVersionId", typeof(int));
				Columns.Add("EntityVersionData", typeof(byte[]));
				PrimaryKey = new[] { Columns["EntityTypeId"], Columns["EntityId"], Columns["EntityVersionId"] };
			}

			public EntityVersionRow this[int index]
			{
				get { return (EntityVersionRow)Rows[index]; }
			}

			public EntityVersionRow NewEntityVersionRow()
			{
				return (EntityVersionRow)NewRow();
			}

			public EntityVersionRow AddEntityVersionRow(int entityTypeId, int entityId, int entityVersionId, string entityVersionName, string entityVersionDescription, int userId, DateTime entityVersionTimestamp, int parentVersionId, string entityVersionComment, string entityVersionCategories, string entityVersionProperties, int typeVersionId, byte[] entityVersionData)
			{
				EntityVersionRow row = NewEntityVersionRow();
				row.EntityTypeId = entityTypeId;
				row.EntityId = entityId;
				row.EntityVersionId = entityVersionId;
				row.EntityVersionName = entityVersionName;
				row.EntityVersionDescription = entityVersionDescription;
				row.UserId = userId;
				row.EntityVersionTimestamp = entityVersionTimestamp;
				row.ParentVersionId = parentVersionId;
				row.EntityVersionComment = entityVersionComment;
				row.EntityVersionCategories = entityVersionCategories;
				row.EntityVersionProperties = entityVersionProperties;
				row.TypeVersionId = typeVersionId;
				row.EntityVersionData = entityVersionData;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new EntityVersionDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(EntityVersionRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EntityVersionRow(builder);
			}
		}

		public class EntityVersionRow : DataRow
		{
			internal EntityVersionRow(DataRowBuilder builder) : base(builder)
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

			public int EntityVersionId
			{
				get { return (int)this["EntityVersionId"]; }
				set { this["EntityVersionId"] = value; }
			}

			public string EntityVersionName
			{
				get { return (string)this["EntityVersionName"]; }
				set { this["EntityVersionName"] = value; }
			}

			public string EntityVersionDescription
			{
				get { return (string)this["EntityVersionDescription"]; }
				set { this["EntityVersionDescription"] = value; }
			}

			public int UserId
			{
				get { return (int)this["UserId"]; }
				set { this["UserId"] = value; }
			}

			public DateTime EntityVersionTimestamp
			{
				get { return (DateTime)this["EntityVersionTimestamp"]; }
				set { this["EntityVersionTimestamp"] = value; }
			}

			public int ParentVersionId
			{
				get { return (int)this["ParentVersionId"]; }
				set { this["ParentVersionId"] = value; }
			}

			public string EntityVersionComment
			{
				get { return (string)this["EntityVersionComment"]; }
				set { this["EntityVersionComment"] = value; }
			}

			public string EntityVersionCategories
			{
				get { return (string)this["EntityVersionCategories"]; }
				set { this["EntityVersionCategories"] = value; }
			}

			public string EntityVersionProperties
			{
				get { return (string)this["EntityVersionProperties"]; }
				set { this["EntityVersionProperties"] = value; }
			}

			public int TypeVersionId
			{
				get { return (int)this["TypeVersionId"]; }
				set { this["TypeVersionId"] = value; }
			}

			public byte[] EntityVersionData
			{
				get { return (byte[])this["EntityVersionData"]; }
				set { this["EntityVersionData"] = value; }
			}
		}
	}
}
