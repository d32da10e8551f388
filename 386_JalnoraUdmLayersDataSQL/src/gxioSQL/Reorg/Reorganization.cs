using System.Data;

namespace gxioSQL.Reorg
{
	/// <summary>
	/// Brings the knowledge base database to the current schema: each table that is not there yet
	/// is created, over the current connection and transaction.
	/// </summary>
	public class Reorganization
	{
		private static readonly string[] Tables =
		{
			"CREATE TABLE [KnowledgeBaseInformation] ([KnowlegeBaseVersion] int NULL, [Properties] nvarchar(max) NULL)",
			"CREATE TABLE [UdmModel] ([ModelId] int NOT NULL, [ModelName] nvarchar(max) NULL, [ModelType] int NULL, [ModelParentId] int NULL, CONSTRAINT [PK_UdmModel] PRIMARY KEY ([ModelId]))",
			"CREATE TABLE [EntityType] ([EntityTypeId] int IDENTITY(1,1) NOT NULL, [EntityTypeName] nvarchar(max) NULL, [EntityTypeNamespace] nvarchar(max) NULL, [EntityTypeLastObjectId] int NULL, [EntityTypeIsModelable] int NULL, [EntityTypeIsInternalNode] int NULL, CONSTRAINT [PK_EntityType] PRIMARY KEY ([EntityTypeId]))",
			"CREATE TABLE [Entity] ([EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [EntityGuid] nvarchar(max) NULL, [EntityLastVersionId] int NULL, CONSTRAINT [PK_Entity] PRIMARY KEY ([EntityTypeId], [EntityId]))",
			"CREATE TABLE [EntityVersion] ([EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [EntityVersionId] int NOT NULL, [EntityVersionName] nvarchar(max) NULL, [EntityVersionDescription] nvarchar(max) NULL, [UserId] int NULL, [EntityVersionTimestamp] datetime NULL, [ParentVersionId] int NULL, [EntityVersionComment] nvarchar(max) NULL, [EntityVersionCategories] nvarchar(max) NULL, [EntityVersionProperties] nvarchar(max) NULL, [TypeVersionId] int NULL, [EntityVersionData] varbinary(max) NULL, CONSTRAINT [PK_EntityVersion] PRIMARY KEY ([EntityTypeId], [EntityId], [EntityVersionId]))",
			"CREATE TABLE [EntityVersionComposition] ([ComponentEntityTypeId] int NOT NULL, [ComponentEntityId] int NOT NULL, [ComponentEntityVersionId] int NOT NULL, [CompoundEntityTypeId] int NOT NULL, [CompoundEntityId] int NOT NULL, [CompoundEntityVersionId] int NOT NULL, CONSTRAINT [PK_EntityVersionComposition] PRIMARY KEY ([ComponentEntityTypeId], [ComponentEntityId], [ComponentEntityVersionId], [CompoundEntityTypeId], [CompoundEntityId], [CompoundEntityVersionId]))",
			"CREATE TABLE [ModelEntityVersion] ([ModelId] int NOT NULL, [EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [EntityVersionId] int NULL, [ModelEntityVersionTimestamp] datetime NULL, [ModelEntityVersionName] nvarchar(max) NULL, [ModelEntityVersionDescription] nvarchar(max) NULL, [ModelParentEntityTypeId] int NULL, [ModelParentEntityId] int NULL, [ModelUserId] int NULL, CONSTRAINT [PK_ModelEntityVersion] PRIMARY KEY ([ModelId], [EntityTypeId], [EntityId]))",
			"CREATE TABLE [ModelEntityProperty] ([ModelId] int NOT NULL, [EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [ModelEntityPropertyId] int NOT NULL, [ModelEntityPropertyValue] nvarchar(max) NULL, [ModelEntityPropertyValueShort] nvarchar(400) NULL, CONSTRAINT [PK_ModelEntityProperty] PRIMARY KEY ([ModelId], [EntityTypeId], [EntityId], [ModelEntityPropertyId]))",
			"CREATE TABLE [ModelCrossReference] ([ModelId] int NOT NULL, [ToEntityTypeId] int NOT NULL, [ToEntityId] int NOT NULL, [FromEntityTypeId] int NOT NULL, [FromEntityId] int NOT NULL, [LinkType] int NOT NULL, [LinkTypeDetailId] int NOT NULL, [LinkTypeInfo] nvarchar(max) NULL, [ReferenceType] int NULL, CONSTRAINT [PK_ModelCrossReference] PRIMARY KEY ([ModelId], [ToEntityTypeId], [ToEntityId], [FromEntityTypeId], [FromEntityId], [LinkType], [LinkTypeDetailId]))",
			"CREATE TABLE [ModelEntityHistory] ([ModelId] int NOT NULL, [EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [HistoryEntryId] int NOT NULL, [HistoryOperation] int NULL, [HistoryTimestamp] datetime NULL, [HistoryEntityVersionId] int NULL, [HistoryOperationSource] nvarchar(max) NULL, [HistoryUserId] int NULL, CONSTRAINT [PK_ModelEntityHistory] PRIMARY KEY ([ModelId], [EntityTypeId], [EntityId], [HistoryEntryId]))",
			"CREATE TABLE [ModelEntityOutput] ([ModelId] int NOT NULL, [EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [OutputEntityVersionId] int NOT NULL, [OutputTypeId] int NOT NULL, [OutputTypeVersion] int NOT NULL, [OutputTimestamp] datetime NULL, [OutputData] varbinary(max) NULL, CONSTRAINT [PK_ModelEntityOutput] PRIMARY KEY ([ModelId], [EntityTypeId], [EntityId], [OutputEntityVersionId], [OutputTypeId], [OutputTypeVersion]))",
			"CREATE TABLE [ModelEntityToTable] ([ModelId] int NOT NULL, [EntityTypeId] int NOT NULL, [EntityId] int NOT NULL, [TableId] int NOT NULL, [TablePK] nvarchar(400) NOT NULL, CONSTRAINT [PK_ModelEntityToTable] PRIMARY KEY ([ModelId], [EntityTypeId], [EntityId], [TableId], [TablePK]))",
			"CREATE TABLE [State] ([StateName] nvarchar(400) NOT NULL, [StateUserName] nvarchar(max) NULL, [StateGuid] uniqueidentifier NULL, [OwnerMachineName] nvarchar(max) NULL, [IsRootOperation] bit NULL, [StateAdditionalInfo] nvarchar(max) NULL, CONSTRAINT [PK_State] PRIMARY KEY ([StateName]))"
		};

		public void Execute()
		{
			foreach (string create in Tables)
			{
				string table = create.Substring("CREATE TABLE ".Length, create.IndexOf(" (") - "CREATE TABLE ".Length);
				using (IDbCommand command = DataReaderHelper.NewCommand("IF OBJECT_ID(N'" + table + "', N'U') IS NULL " + create, new object[0]))
				{
					command.ExecuteNonQuery();
				}
			}
		}
	}
}
