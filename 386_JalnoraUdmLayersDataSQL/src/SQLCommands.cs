/*
 * Implements the UDM command engine on SQL Server by building T-SQL text, binding typed parameters
 * and running it through a command factory chosen from the connection's location. Write methods
 * delete outputs and cross references, make one model mirror another across the
 * ModelEntityVersion, ModelCrossReference, ModelEntityProperty and ModelEntityToTable tables,
 * record history and outputs, and append large binary data in chunks. Query methods compare two
 * models key by key, walk parent links and version composition with recursive CTEs, page
 * revisions, and list integrity problems that matching Fix methods repair. Synchronization uses
 * MERGE when the factory reports SQL Server 2008 or later and delete/insert pairs otherwise.
 * Result rows pass through the ReadValues overloads, which map each reader row through a delegate
 * and can skip rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Statistics;
using Jalnora.Udm.Layers.Common;
using Vallevan.Data;
using Vallevan.Utils;
using gxioSQL;

namespace Jalnora.Udm.Layers.Data.SQL
{
	/// <summary>
	/// Each instance holds only the connection info, so its methods share no state; any order
	/// between calls, such as history before copy, is up to the caller.
	/// </summary>
	public class SQLCommands : IUdmCommandEngine
	{
		/// <summary>
		/// Only its Location is read, and it is read on every call through GetFactory.
		/// </summary>
		readonly KBConnectionInfo m_ConnectionInfo;
		/// <summary>
		/// TO and FROM are column-name prefixes spliced into the GetReferences query, turning
		/// "{0}EntityTypeId" into ToEntityTypeId or FromEntityTypeId.
		/// </summary>
		const string TO = "To";
		const string FROM = "From";
		/// <summary>
		/// Link type values bound or formatted into queries: 1 is the object-usage link and 2 the
		/// parent link that the recursive hierarchy queries follow.
		/// </summary>
		const int OBJECT_LINK_TYPE = 1;
		const int PARENT_LINK_TYPE = 2;

		public SQLCommands(KBConnectionInfo info)
		{
			m_ConnectionInfo = info;
		}
		/// <summary>
		/// The factory is looked up again on every call instead of being cached; its Version
		/// decides between the MERGE and the fallback paths.
		/// </summary>
		private ICommandFactory GetFactory()
		{
			return Factories.GetFactory(m_ConnectionInfo.Location);
		}

		/// <summary>
		/// Returns this typed as the interface so the class can call its own explicit interface
		/// implementations, as GetEntitiesByDate and FixIndexesFragmentation do.
		/// </summary>
		private IUdmCommandEngine Engine
		{
			get
			{
				return this;
			}
		}

		#region Commands
		/// <summary>
		/// Removes every output row of one output type in the model, for all entities and versions
		/// at once.
		/// </summary>
		void IUdmCommandEngine.DeleteModelEntityOutput(int modelId, int outputTypeId)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect("DELETE FROM [ModelEntityOutput] WHERE [ModelId] = @ModelId AND OutputTypeId = @OutputTypeId"))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "OutputTypeId", DbType.Int32, outputTypeId);
				command.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Both type bounds are inclusive and the time bound is strict: with types 3 to 5 and time
		/// T, rows of types 3, 4 and 5 stamped before T are removed, while a row stamped exactly at
		/// T stays.
		/// </summary>
		void IUdmCommandEngine.DeleteModelEntityOutputsBefore(int modelId, int fromOutputTypeId, int toOutputTypeId, DateTime beforeTimestamp)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"DELETE FROM [ModelEntityOutput] WHERE [ModelId] = @ModelId AND OutputTypeId >= @FromOutputTypeId  AND OutputTypeId <= @ToOutputTypeId AND OutputTimestamp < @BeforeTimestamp"))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "FromOutputTypeId", DbType.Int32, fromOutputTypeId);
				AddParameter(command, "ToOutputTypeId", DbType.Int32, toOutputTypeId);
				AddParameter(command, "BeforeTimestamp", DbType.DateTime, beforeTimestamp);
				command.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// PARENT_LINK_TYPE is passed here as a lower bound on ReferenceType, not as a LinkType, so
		/// rows from the entity with reference type 2 or more are removed and rows with reference
		/// type 1 are kept.
		/// </summary>
		void IUdmCommandEngine.DeleteExternalReferences(int modelId, int fromEntityTypeId, int fromEntityId)
		{
			// Delete objects that this KBObject uses from other model, so we must remove all weak references
			DeleteExternalReferences(modelId, fromEntityTypeId, fromEntityId, PARENT_LINK_TYPE);
		}
		/// <summary>
		/// Filters only on the referencing side and on the ReferenceType threshold; every LinkType
		/// is affected, and rows where the entity is the target are untouched.
		/// </summary>
		private void DeleteExternalReferences(int modelId, int fromEntityTypeId, int fromEntityId, int lowerWeakExternalRefType)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"DELETE FROM [ModelCrossReference] WHERE [ModelId] = @ModelId and [FromEntityTypeId] = @FromEntityTypeId and [FromEntityId] = @FromEntityId and ReferenceType >= @ReferenceType"))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "FromEntityTypeId", DbType.Int32, fromEntityTypeId);
				AddParameter(command, "FromEntityId", DbType.Int32, fromEntityId);
				AddParameter(command, "ReferenceType", DbType.Int32, lowerWeakExternalRefType);
				command.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// The IN list comes from GetStrEntityTypes, so it holds only digits and commas; at least
		/// one reference type is required, because an empty sequence leaves an empty IN list that
		/// SQL Server rejects as syntax.
		/// </summary>
		void IUdmCommandEngine.DeleteExternalReferences(int modelId, int fromEntityTypeId, int fromEntityId, IEnumerable<int> referenceTypes)
		{
			string commandText = @"DELETE FROM [ModelCrossReference] WHERE [ModelId] = @ModelId and [FromEntityTypeId] = @FromEntityTypeId and [FromEntityId] = @FromEntityId and ReferenceType IN (" + GetStrEntityTypes(referenceTypes) + ")";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "FromEntityTypeId", DbType.Int32, fromEntityTypeId);
				AddParameter(command, "FromEntityId", DbType.Int32, fromEntityId);
				command.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Makes the target model a copy of the source model, table by table: entity versions
		/// first, then the optional weak-delete notification, then cross references, properties and
		/// entity-to-table rows. The notification must run after versions are merged and before
		/// cross references are replaced, because it reads the target's old cross references to
		/// find objects that point at entities missing from the source.
		/// </summary>
		void IUdmCommandEngine.CopyModel(int modelIdSource, int modelIdTarget, CopyModelOptions options, DateTime timestamp, int lowerWeakExternalRefType, IEnumerable<int> objectTypesIds)
		{
			// SQL Server 2008 added MERGE; older servers take the else branch, which gets the same
			// end state by deleting rows that differ and then inserting rows that are missing.
			if (GetFactory().Version >= SqlServerVersion.SqlServer2008)
			{
				// The CTE limits tgt to the target model, so "not matched by source" deletes only
				// target rows. A row is updated and restamped only when version or parent differs:
				// source (5,10,v3) against target (5,10,v2) becomes v3 with @Timestamp, while a
				// name-only change leaves the row as it is.
				ExecuteCopyModelCommand(@"with tgt as (select * from ModelEntityVersion where ModelId = @ModelIdTarget) merge tgt
using (select * from ModelEntityVersion where ModelId = @ModelIdSource) src
on tgt.EntityTypeId = src.EntitytypeId and tgt.EntityId = src.EntityId
when not matched by target
then insert values(@ModelIdTarget, EntityTypeId, EntityId, EntityVersionId, @Timestamp, ModelEntityVersionName, ModelEntityVersionDescription, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId)
when matched and (tgt.EntityVersionId != src.EntityVersionId or tgt.ModelParentEntityId != src.ModelParentEntityId or tgt.ModelParentEntityTypeId != src.ModelParentEntityTypeId)
then update set tgt.EntityVersionId = src.EntityVersionId, tgt.ModelEntityVersionName = src.ModelEntityVersionName, tgt.ModelEntityVersionDescription = src.ModelEntityVersionDescription, tgt.ModelEntityVersionTimestamp = @Timestamp, tgt.ModelParentEntityId = src.ModelParentEntityId, tgt.ModelParentEntityTypeId = src.ModelParentEntityTypeId, tgt.ModelUserId = src.ModelUserId
when not matched by source
then delete;", modelIdSource, modelIdTarget,
	new QueryParm("Timestamp", DbType.DateTime, timestamp));

				// Placed after the version merge so entities just deleted from the target are not
				// restamped, and before the cross-reference merge, which would otherwise remove
				// the references this step inspects.
				NotifyCopyModelWeakDeletes(modelIdSource, modelIdTarget, options, timestamp, lowerWeakExternalRefType, objectTypesIds);

				// The match key is six columns (both ends, LinkType and LinkTypeDetailId);
				// LinkTypeInfo and ReferenceType are the only columns updated in place, and target
				// references absent in the source are deleted.
				ExecuteCopyModelCommand(@"with tgt as (select * from ModelCrossReference where ModelId = @ModelIdTarget) merge tgt
using (select * from ModelCrossReference where ModelId = @ModelIdSource) src
on tgt.ToEntityTypeId = src.ToEntityTypeId and tgt.ToEntityId = src.ToEntityId and tgt.FromEntityTypeId = src.FromEntityTypeId and tgt.FromEntityId = src.FromEntityId and tgt.LinkType = src.LinkType and tgt.LinkTypeDetailId = src.LinkTypeDetailId
when not matched by target
then insert values(@ModelIdTarget, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType)
when matched and (tgt.LinkTypeInfo != src.LinkTypeInfo or tgt.ReferenceType != src.ReferenceType)
then update set tgt.LinkTypeInfo = src.LinkTypeInfo, tgt.ReferenceType = src.ReferenceType
when not matched by source
then delete;", modelIdSource, modelIdTarget);

				// Values are compared as varbinary(max) so any byte difference counts, including
				// case-only text changes; ModelEntityPropertyValueShort is copied along but never
				// compared.
				ExecuteCopyModelCommand(@"with tgt as (select * from ModelEntityProperty where ModelId = @ModelIdTarget) merge tgt
using (select * from ModelEntityProperty where ModelId = @ModelIdSource) src
on tgt.ModelId = @ModelIdTarget and src.ModelId = @ModelIdSource and tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId and tgt.ModelEntityPropertyId = src.ModelEntityPropertyId
when not matched by target
then insert values(@ModelIdTarget, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort)
when matched and convert(varbinary(max), tgt.ModelEntityPropertyValue) != convert(varbinary(max), src.ModelEntityPropertyValue)
then update set tgt.ModelEntityPropertyValue = src.ModelEntityPropertyValue, tgt.ModelEntityPropertyValueShort = src.ModelEntityPropertyValueShort
when not matched by source
then delete;", modelIdSource, modelIdTarget);

				// Every column that is inserted is also part of the match key, so there is no
				// update clause: a row either exists in both models, is inserted, or is deleted.
				ExecuteCopyModelCommand(@"with tgt as (select * from ModelEntityToTable where ModelId = @ModelIdTarget) merge tgt
using (select * from ModelEntityToTable where ModelId = @ModelIdSource) src
on tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId and tgt.TableId = src.TableId and tgt.TablePK = src.TablePK
when not matched by target
then insert values(@ModelIdTarget, EntityTypeId, EntityId, TableId, TablePK)
when not matched by source
then delete;", modelIdSource, modelIdTarget);
			}
			else
			{
				// Delete from target, those objects that don't exist on source
				ExecuteCopyModelCommand(@"delete from ModelEntityVersion from ModelEntityVersion as mev1 where mev1.ModelId = @ModelIdTarget and not exists
(select 1 from ModelEntityVersion mev2 where mev2.ModelId = @ModelIdSource and mev2.EntityTypeId = mev1.EntityTypeId and mev2.EntityId = mev1.EntityId and mev2.EntityVersionId = mev1.EntityVersionId and mev2.ModelParentEntityId = mev1.ModelParentEntityId and mev2.ModelParentEntityTypeId = mev1.ModelParentEntityTypeId);", modelIdSource, modelIdTarget);

				// The fallback has already removed target versions that differ from the source, so
				// the notification here sees the pruned version set, matching the order used in
				// the MERGE branch.
				NotifyCopyModelWeakDeletes(modelIdSource, modelIdTarget, options, timestamp, lowerWeakExternalRefType, objectTypesIds);

				// Compares all eight columns, including LinkTypeInfo and ReferenceType, so a
				// changed reference is deleted here and inserted again by the last statement,
				// whose existence test uses only the six key columns.
				ExecuteCopyModelCommand(@"delete from ModelCrossReference from ModelCrossReference as mcr1 where mcr1.ModelId = @ModelIdTarget and not exists
(select 1 from ModelCrossReference mcr2 where mcr2.ModelId = @ModelIdSource and mcr2.ToEntityTypeId = mcr1.ToEntityTypeId and mcr2.ToEntityId = mcr1.ToEntityId and mcr2.FromEntityTypeId = mcr1.FromEntityTypeId and mcr2.FromEntityId = mcr1.FromEntityId and mcr2.LinkType = mcr1.LinkType and mcr2.LinkTypeDetailId = mcr1.LinkTypeDetailId and mcr2.ReferenceType = mcr1.ReferenceType and mcr2.LinkTypeInfo = mcr1.LinkTypeInfo);", modelIdSource, modelIdTarget);

				// Deleting differing values before the insert that follows is required: the insert
				// skips any key still present in the target, so a stale value left in place would
				// never be replaced.
				ExecuteCopyModelCommand(@"delete from ModelEntityProperty from ModelEntityProperty as mep1 where mep1.ModelId = @ModelIdTarget and not exists
(select 1 from ModelEntityProperty mep2 where mep2.ModelId = @ModelIdSource and mep2.EntityTypeId = mep1.EntityTypeId and mep2.EntityId = mep1.EntityId and mep2.ModelEntityPropertyId = mep1.ModelEntityPropertyId and convert(varbinary(max), mep2.ModelEntityPropertyValue) = convert(varbinary(max), mep1.ModelEntityPropertyValue));", modelIdSource, modelIdTarget);

				// Inserts every source property whose key is now absent from the target, which
				// covers both new properties and those just deleted for having a different value.
				ExecuteCopyModelCommand(@"insert into ModelEntityProperty (ModelId, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValueShort, ModelEntityPropertyValue)
select @ModelIdTarget as ModelId, mep1.EntityTypeId, mep1.EntityId, mep1.ModelEntityPropertyId, mep1.ModelEntityPropertyValueShort, mep1.ModelEntityPropertyValue from ModelEntityProperty mep1 where mep1.ModelId = @ModelIdSource and not exists
(select 1 from ModelEntityProperty mep2 where mep2.ModelId = @ModelIdTarget and mep2.EntityTypeId = mep1.EntityTypeId and mep2.EntityId = mep1.EntityId and mep2.ModelEntityPropertyId = mep1.ModelEntityPropertyId);", modelIdSource, modelIdTarget);

				// Entity-to-table rows have no non-key columns, so this delete plus the insert
				// after it are a full sync for this table.
				ExecuteCopyModelCommand(@"delete from ModelEntityToTable from ModelEntityToTable as mett1 where mett1.ModelId = @ModelIdTarget and not exists
(select 1 from ModelEntityToTable mett2 where mett2.ModelId = @ModelIdSource and mett2.EntityTypeId = mett1.EntityTypeId and mett2.EntityId = mett1.EntityId and mett2.TableId = mett1.TableId and mett2.TablePK = mett1.TablePK);", modelIdSource, modelIdTarget);

				// Copies source rows whose full four-column key is absent in the target model.
				ExecuteCopyModelCommand(@"insert into ModelEntityToTable (ModelId, EntityTypeId, EntityId, TableId, TablePK)
select @ModelIdTarget as ModelId, mett1.EntityTypeId, mett1.EntityId, mett1.TableId, mett1.TablePK from ModelEntityToTable mett1 where mett1.ModelId = @ModelIdSource and not exists
(select 1 from ModelEntityToTable mett2 where mett2.ModelId = @ModelIdTarget and mett2.EntityTypeId = mett1.EntityTypeId and mett2.EntityId = mett1.EntityId and mett2.TableId = mett1.TableId and mett2.TablePK = mett1.TablePK);", modelIdSource, modelIdTarget);

				// Insert/Update in target, those objects that don't exist or have different version
				ExecuteCopyModelCommand(@"insert into ModelEntityVersion (ModelId, EntityTypeId, EntityId, EntityVersionId, ModelEntityVersionTimestamp, ModelEntityVersionName, ModelEntityVersionDescription, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId)
select @ModelIdTarget as ModelId, mev1.EntityTypeId, mev1.EntityId, mev1.EntityVersionId, @Timestamp as ModelEntityVersionTimestamp, mev1.ModelEntityVersionName, mev1.ModelEntityVersionDescription, mev1.ModelParentEntityTypeId, mev1.ModelParentEntityId, mev1.ModelUserId from ModelEntityVersion mev1 where mev1.ModelId = @ModelIdSource and not exists
(select 1 from ModelEntityVersion mev2 where mev2.ModelId = @ModelIdTarget and mev2.EntityTypeId = mev1.EntityTypeId and mev2.EntityId = mev1.EntityId);", modelIdSource, modelIdTarget,
				new QueryParm("Timestamp", DbType.DateTime, timestamp));

				// Cross references are inserted last in this branch; changed ones removed earlier
				// come back here with the source's LinkTypeInfo and ReferenceType.
				ExecuteCopyModelCommand(@"insert into ModelCrossReference (ModelId, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType)
select @ModelIdTarget as ModelId, mcr1.ToEntityTypeId, mcr1.ToEntityId, mcr1.FromEntityTypeId, mcr1.FromEntityId, mcr1.LinkType, mcr1.LinkTypeDetailId, mcr1.LinkTypeInfo, mcr1.ReferenceType from ModelCrossReference mcr1 where mcr1.ModelId = @ModelIdSource and not exists
(select 1 from ModelCrossReference mcr2 where mcr2.ModelId = @ModelIdTarget and mcr2.ToEntityTypeId = mcr1.ToEntityTypeId and mcr2.ToEntityId = mcr1.ToEntityId and mcr2.FromEntityTypeId = mcr1.FromEntityTypeId and mcr2.FromEntityId = mcr1.FromEntityId and mcr2.LinkType = mcr1.LinkType and mcr2.LinkTypeDetailId = mcr1.LinkTypeDetailId);", modelIdSource, modelIdTarget);
			}
		}
		private void NotifyCopyModelWeakDeletes(int modelIdSource, int modelIdTarget, CopyModelOptions options, DateTime timestamp, int lowerWeakExternalRefType, IEnumerable<int> objectTypesIds)
		{
			// Does nothing unless the NotifyWeakDeletes flag is set in options.
			if ((options & CopyModelOptions.NotifyWeakDeletes) == CopyModelOptions.NotifyWeakDeletes)
			{
				// Notify all objects that have weak references to objects that are going to be deleted
				// Remark: Very important to check objects that don't exist on source -> ToEntityTypeId = In($ObjectTypes) and ToEntityId !In (select EntityId from ModelEntityVersion where ModelId = $IdSource and EntityTypeId = ToEntityTypeId) 
				//         because you could have an object in target model with a reference that points to another object in the target model (that object might not exist in xBase but exist in target)
				string strEntityTypes = GetStrEntityTypes(objectTypesIds);
				// The same IN list fills all three {0} slots. The left outer join with
				// "mevTo.ModelId is null" keeps only references whose target has no row in the
				// source model; mevTo reports the target model id so the join columns line up.
				ExecuteCopyModelCommand(string.Format(@"update ModelEntityVersion set ModelEntityVersionTimestamp = @Timestamp from ModelEntityVersion mev inner join
(
	select mcr.ModelId, mcr.FromEntityTypeId, mcr.FromEntityId from
		(select ModelId, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId from ModelCrossReference where ModelId = @ModelIdTarget and ReferenceType >= @ReferenceType and ToEntityTypeId in ({0})) as mcr
	left outer join
		(select @ModelIdTarget as ModelId, EntityTypeId, EntityId from ModelEntityVersion where ModelId = @ModelIdSource and EntityTypeId in ({0})) mevTo
	on mcr.ModelId = mevTo.ModelId and mcr.ToEntityTypeId = mevTo.EntityTypeId and mcr.ToEntityId = mevTo.EntityId
	where mevTo.ModelId is null
) as mcr on mev.ModelId = mcr.ModelId and mev.EntityTypeId = mcr.FromEntityTypeId and mev.EntityId = mcr.FromEntityId
where mev.ModelId = @ModelIdTarget and mev.EntityTypeId in ({0})", strEntityTypes),
modelIdSource, modelIdTarget, new QueryParm("Timestamp", DbType.DateTime, timestamp), new QueryParm("ReferenceType", DbType.Int32, lowerWeakExternalRefType));
			}
		}

		/// <summary>
		/// Writes one history row per entity that differs between the two models: missing in source
		/// gives HistoryOpDel, missing in target gives HistoryOpIns, and a different version or
		/// parent gives HistoryOpUpd. Because it compares current contents, it yields entries only
		/// while the target still holds its old state. The entry id is the entity's highest
		/// HistoryEntryId in the target plus one, or 1 if it has none: source v3 against target v2
		/// with a highest entry of 4 inserts entry 5 as an update with version 3.
		/// </summary>
		void IUdmCommandEngine.UpdateCopyModelHistory(int modelIdSource, int modelIdTarget, string operationSource, DateTime historyTimestamp)
		{
			ExecuteCopyModelCommand(@"insert into ModelEntityHistory (ModelId, EntityTypeId, EntityId, HistoryEntryId, HistoryOperation, HistoryTimestamp, HistoryEntityVersionId, HistoryOperationSource, HistoryUserId)
select @ModelIdTarget, mev.EntityTypeId, mev.EntityId, COALESCE(meh.EntryId, 1), mev.HistoryOp, @Timestamp, mev.EntityVersionId, @HistoryOpSource, mev.ModelUserId from
	(select COALESCE(mev1.EntityTypeId, mev2.EntityTypeId) as EntityTypeId,
		COALESCE(mev1.EntityId, mev2.EntityId) as EntityId,
		COALESCE(mev1.EntityVersionId, mev2.EntityVersionId) as EntityVersionId,
		COALESCE(mev1.ModelUserId, mev2.ModelUserId) as ModelUserId,
		HistoryOp = case
			when mev1.EntityTypeId is null then @HistoryOpDel
			when mev2.EntityTypeId is null then @HistoryOpIns
			else @HistoryOpUpd
		end
	from
		(select EntityTypeId, EntityId, EntityVersionId, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId from ModelEntityVersion where ModelId = @ModelIdSource) mev1
	full outer join
		(select EntityTypeId, EntityId, EntityVersionId, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId from ModelEntityVersion where ModelId = @ModelIdTarget) mev2
	on mev1.EntityTypeId = mev2.EntityTypeId and mev1.EntityId = mev2.EntityId
	where mev1.EntityTypeId is null or mev2.EntityTypeId is null or mev1.EntityVersionId <> mev2.EntityVersionId or mev1.ModelParentEntityTypeId <> mev2.ModelParentEntityTypeId or mev1.ModelParentEntityId <> mev2.ModelParentEntityId) mev
left outer join
	(select EntityTypeId, EntityId, (max(HistoryEntryId) + 1) as EntryId from ModelEntityHistory where ModelId = @ModelIdTarget group by EntityTypeId, EntityId) meh
on mev.EntityTypeId = meh.EntityTypeId and mev.EntityId = meh.EntityId",
modelIdSource, modelIdTarget,
new QueryParm("Timestamp", DbType.DateTime, historyTimestamp),
new QueryParm("HistoryOpIns", DbType.Int32, HistoryOperation.Insert),
new QueryParm("HistoryOpDel", DbType.Int32, HistoryOperation.Delete),
new QueryParm("HistoryOpUpd", DbType.Int32, HistoryOperation.Update),
new QueryParm("HistoryOpSource", DbType.String, operationSource));
		}

		/// <summary>
		/// Syncs only the listed output types. The first statement deletes target outputs that have
		/// no source row with the same five-column key, or whose timestamp differs; the second
		/// inserts source outputs whose key is now missing. An output stamped T1 in the target and
		/// T2 in the source is therefore deleted and then inserted again with the source's data.
		/// The delete must come first, because the insert skips any key that still exists.
		/// </summary>
		void IUdmCommandEngine.CopyModelOutput(int modelIdSource, int modelIdTarget, IEnumerable<int> outputTypeIds)
		{
			string strOutputTypeIds = GetStrEntityTypes(outputTypeIds);
			ExecuteCopyModelCommand(string.Format(@"delete tgt from (select * from ModelEntityOutput where ModelId = @ModelIdTarget and OutputTypeId in ({0})) as tgt left join
(select EntityTypeId, EntityId, OutputEntityVersionId, OutputTypeId, OutputTypeVersion, OutputTimestamp from ModelEntityOutput where ModelId = @ModelIdSource and OutputTypeId in ({0})) src
on tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId and tgt.OutputEntityVersionId = src.OutputEntityVersionId and tgt.OutputTypeId = src.OutputTypeId and tgt.OutputTypeVersion = src.OutputTypeVersion
where src.OutputTimestamp is null or tgt.OutputTimestamp <> src.OutputTimestamp", strOutputTypeIds), modelIdSource, modelIdTarget);

			ExecuteCopyModelCommand(string.Format(@"insert into ModelEntityOutput (ModelId, EntityTypeId, EntityId, OutputEntityVersionId, OutputTypeId, OutputTypeVersion, OutputTimestamp, OutputData)
select @ModelIdTarget as ModelId, src.EntityTypeId, src.EntityId, src.OutputEntityVersionId, src.OutputTypeId, src.OutputTypeVersion, src.OutputTimestamp, src.OutputData from ModelEntityOutput src where src.ModelId = @ModelIdSource and src.OutputTypeId in ({0}) and not exists
(select 1 from ModelEntityOutput tgt where tgt.ModelId = @ModelIdTarget and tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId and tgt.OutputEntityVersionId = src.OutputEntityVersionId and tgt.OutputTypeId = src.OutputTypeId and tgt.OutputTypeVersion = src.OutputTypeVersion)", strOutputTypeIds), modelIdSource, modelIdTarget);
		}


		/// <summary>
		/// Runs the same four merges as CopyModel but limited to the given entities, and returns
		/// false without touching anything on servers older than 2008. Cross references are
		/// selected by their referencing end only, so references that merely point at a listed
		/// entity are left alone.
		/// </summary>
		bool IUdmCommandEngine.CopyEntities(int modelIdSource, int modelIdTarget, IEnumerable<UdmEntityKey> entities, DateTime timestamp)
		{
			if (GetFactory().Version < SqlServerVersion.SqlServer2008)
			{
				return false;
			}

			// For keys (3,7) and (3,8) the value list is " (3,7),(3,8)"; the ids are ints, so only
			// digits, commas and parentheses go into the SQL.
			string strEntityTypeIds = GetKeyValues(entities, out int count);
			// A table variable lives only for the batch that declares it, so this declare-and-fill
			// script is prepended to each of the four commands below. Its primary key means
			// duplicate keys in entities make the insert fail, and an empty sequence leaves
			// "values" with nothing after it.
			string baseScript = $"declare @ToSync as table(EntityTypeId int, EntityId int, primary key(EntityTypeId, EntityId));\r\ninsert into @ToSync(EntityTypeId, EntityId) values{strEntityTypeIds};";

			ExecuteCopyModelCommand(string.Format(@"{0}
with tgt as (select * from ModelEntityVersion mev where ModelId = @ModelIdTarget and exists (select null from @ToSync ts where mev.EntityTypeId = ts.EntityTypeId and mev.EntityId = ts.EntityId)) merge tgt
using (select * from ModelEntityVersion mev where ModelId = @ModelIdSource and exists (select null from @ToSync ts where mev.EntityTypeId = ts.EntityTypeId and mev.EntityId = ts.EntityId)) src
on tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId
when not matched by target
then insert values(@ModelIdTarget, EntityTypeId, EntityId, EntityVersionId, @Timestamp, ModelEntityVersionName, ModelEntityVersionDescription, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId)
when matched and (tgt.EntityVersionId != src.EntityVersionId or tgt.ModelParentEntityId != src.ModelParentEntityId or tgt.ModelParentEntityTypeId != src.ModelParentEntityTypeId)
then update set tgt.EntityVersionId = src.EntityVersionId, tgt.ModelEntityVersionName = src.ModelEntityVersionName, tgt.ModelEntityVersionDescription = src.ModelEntityVersionDescription, tgt.ModelEntityVersionTimestamp = @Timestamp, tgt.ModelParentEntityId = src.ModelParentEntityId, tgt.ModelParentEntityTypeId = src.ModelParentEntityTypeId
when not matched by source
then delete;", baseScript), modelIdSource, modelIdTarget, new QueryParm("Timestamp", DbType.DateTime, timestamp));

			ExecuteCopyModelCommand(string.Format(@"{0}
with tgt as (select * from ModelCrossReference mcr where ModelId = @ModelIdTarget and exists (select null from @ToSync ts where mcr.FromEntityTypeId = ts.EntityTypeId and mcr.FromEntityId = ts.EntityId)) merge tgt
using (select * from ModelCrossReference mcr where ModelId = @ModelIdSource and exists (select null from @ToSync ts where mcr.FromEntityTypeId = ts.EntityTypeId and mcr.FromEntityId = ts.EntityId)) src
on tgt.ToEntityTypeId = src.ToEntityTypeId and tgt.ToEntityId = src.ToEntityId and tgt.FromEntityTypeId = src.FromEntityTypeId and tgt.FromEntityId = src.FromEntityId and tgt.LinkType = src.LinkType and tgt.LinkTypeDetailId = src.LinkTypeDetailId
when not matched by target
then insert values(@ModelIdTarget, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType)
when matched and (tgt.LinkTypeInfo != src.LinkTypeInfo or tgt.ReferenceType != src.ReferenceType)
then update set tgt.LinkTypeInfo = src.LinkTypeInfo, tgt.ReferenceType = src.ReferenceType
when not matched by source
then delete;", baseScript), modelIdSource, modelIdTarget);

			ExecuteCopyModelCommand(string.Format(@"{0}
with tgt as (select * from ModelEntityProperty mep where ModelId = @ModelIdTarget and exists (select null from @ToSync ts where mep.EntityTypeId = ts.EntityTypeId and mep.EntityId = ts.EntityId)) merge tgt
using (select * from ModelEntityProperty mep where ModelId = @ModelIdSource and exists (select null from @ToSync ts where mep.EntityTypeId = ts.EntityTypeId and mep.EntityId = ts.EntityId)) src
on tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId and tgt.ModelEntityPropertyId = src.ModelEntityPropertyId
when not matched by target
then insert values(@ModelIdTarget, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort)
when matched and convert(varbinary(max), tgt.ModelEntityPropertyValue) != convert(varbinary(max), src.ModelEntityPropertyValue)
then update set tgt.ModelEntityPropertyValue = src.ModelEntityPropertyValue, tgt.ModelEntityPropertyValueShort = src.ModelEntityPropertyValueShort
when not matched by source
then delete;", baseScript), modelIdSource, modelIdTarget);

			ExecuteCopyModelCommand(string.Format(@"{0}
with tgt as (select * from ModelEntityToTable mett where ModelId = @ModelIdTarget and exists (select null from @ToSync ts where mett.EntityTypeId = ts.EntityTypeId and mett.EntityId = ts.EntityId)) merge tgt
using (select * from ModelEntityToTable mett where ModelId = @ModelIdSource and exists (select null from @ToSync ts where mett.EntityTypeId = ts.EntityTypeId and mett.EntityId = ts.EntityId)) src
on tgt.EntityTypeId = src.EntityTypeId and tgt.EntityId = src.EntityId and tgt.TableId = src.TableId and tgt.TablePK = src.TablePK
when not matched by target
then insert values(@ModelIdTarget, EntityTypeId, EntityId, TableId, TablePK)
when not matched by source
then delete;", baseScript), modelIdSource, modelIdTarget);

			return true;
		}

		/// <summary>
		/// Redirects usage references from an old target entity to a new one, limited to one link
		/// type and one reference type. A row is left pointing at the old target when the same
		/// referencing entity already has a matching reference (same LinkTypeDetailId) to the new
		/// target, because moving it would create a duplicate key. The timing label is built by a
		/// lambda, so the string is formatted only if the scope uses it.
		/// </summary>
		void IUdmCommandEngine.UpdateWeakCrossReferenceTo(int modelId, int oldToTypeId, int oldToId, int newToTypeId, int newToId, int usedObjectLinkType, int weakReferenceType)
		{
			using (ScopedMeasureTime.Begin(() => $"UpdateWeakCrossReferenceTo:\r\nModelId:{modelId}\r\nOldToEntityTypeId:{oldToTypeId}\r\nOldToEntityId:{oldToId}\r\nNewToEntityTypeId:{newToTypeId}\r\nNewToEntityId:{newToId}\r\nUsedObjectsLinkType:{usedObjectLinkType}\r\nWeakReferenceType:{weakReferenceType}"))
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"update mcr set mcr.ToEntityTypeId = @NewToEntityTypeId, mcr.ToEntityId = @NewToEntityId from ModelCrossReference mcr
where mcr.ModelId = @ModelId and mcr.ToEntityTypeId = @OldToEntityTypeId and mcr.ToEntityId = @OldToEntityId and mcr.LinkType = @UsedObjectLinkType and mcr.ReferenceType = @WeakReferenceType
and not exists(select 1 from ModelCrossReference mcr2 where mcr2.ModelId = @ModelId and mcr2.ToEntityTypeId = @NewToEntityTypeId and mcr2.ToEntityId = @NewToEntityId and mcr2.FromEntityTypeId = mcr.FromEntityTypeId and mcr2.FromEntityId = mcr.FromEntityId and mcr2.LinkType = @UsedObjectLinkType and mcr2.LinkTypeDetailId = mcr.LinkTypeDetailId)"))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "OldToEntityTypeId", DbType.Int32, oldToTypeId);
				AddParameter(command, "OldToEntityId", DbType.Int32, oldToId);
				AddParameter(command, "NewToEntityTypeId", DbType.Int32, newToTypeId);
				AddParameter(command, "NewToEntityId", DbType.Int32, newToId);
				AddParameter(command, "UsedObjectLinkType", DbType.Int32, usedObjectLinkType);
				AddParameter(command, "WeakReferenceType", DbType.Int32, weakReferenceType);
				command.CommandTimeout = SqlBaseHandler.CommandTimeout;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Appends the stream to EntityVersionData of one version row, one UPDATE per chunk. With
		/// chunkSize 1000 and 2500 bytes it runs three times with 1000, 1000 and 500 bytes. Because
		/// .WRITE with a NULL offset appends, the column must already hold a non-NULL value, and
		/// any earlier content stays in front. A chunkSize of 0 reads nothing, so no UPDATE runs.
		/// </summary>
		void IUdmCommandEngine.SaveLargeDataInChunks(int entityTypeId, int entityId, int entityVersionId, BinaryStream data, int chunkSize)
		{
			byte[] buffer = new byte[chunkSize];

			using (Stream stream = data.GetStream())
			{
				// .WRITE(@Chunk, NULL, NULL) is the T-SQL partial update for varbinary(max)
				// columns; the NULL offset places each chunk at the current end.
				using (IDbCommand command = GetFactory().GetCommandFromSelect("UPDATE EntityVersion SET EntityVersionData.Write(@Chunk, NULL, NULL) WHERE EntityTypeId = @EntityTypeId AND EntityId = @EntityId AND EntityVersionId = @EntityVersionId"))
				{
					AddEntityTypeIdParameter(command, entityTypeId);
					AddEntityIdParameter(command, entityId);
					AddEntityVersionIdParameter(command, entityVersionId);
					// The parameter is created once and returned so the loop can swap only its
					// Value between executions.
					IDbDataParameter chunkParameter = AddParameter(command, "Chunk", DbType.Binary, new byte[0]);
					command.CommandTimeout = SqlBaseHandler.CommandTimeout;

					int bytesRead = stream.Read(buffer, 0, chunkSize);
					while (bytesRead > 0)
					{
						// A full read can hand over the shared buffer as it is. A shorter read,
						// whether the last one or an early short read from the stream, is copied
						// into an exact-size array so bytes left over from the previous chunk are
						// not sent.
						if (bytesRead == chunkSize)
						{
							chunkParameter.Value = buffer;
						}
						else
						{
							byte[] temp = new byte[bytesRead];
							Array.Copy(buffer, temp, bytesRead);
							chunkParameter.Value = temp;
						}

						command.ExecuteNonQuery();
						bytesRead = stream.Read(buffer, 0, chunkSize);
					}
				}
			}
		}
		#region private S
		/// <summary>
		/// Produces a VALUES-ready list of "(TypeId,Id)" pairs separated by commas, with a leading
		/// space, and reports how many keys were written through count. An empty sequence gives an
		/// empty string and count 0.
		/// </summary>
		private static string GetKeyValues(IEnumerable<UdmEntityKey> entities, out int count)
		{
			StringBuilder strEntities = new StringBuilder();
			char sep = ' ';
			count = 0;
			foreach (UdmEntityKey key in entities)
			{
				strEntities.Append(sep).Append('(').Append(key.TypeId).Append(',').Append(key.Id).Append(')');
				sep = ',';
				count++;
			}
			return strEntities.ToString();
		}

		/// <summary>
		/// The timing scope opens before the command and closes after it is disposed, so the
		/// measurement covers building and running the statement.
		/// </summary>
		private void ExecuteCopyModelCommand(string sqlCommand, int modelIdSource, int modelIdTarget, params QueryParm[] queryParms)
		{
			using (GetCopyModelCommandMeasureScope(sqlCommand, modelIdSource, modelIdTarget, queryParms))
			using (IDbCommand command = GetCopyModelCommand(sqlCommand, modelIdSource, modelIdTarget, queryParms))
			{
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The lambda defers building the label, which includes the full SQL text and every extra
		/// parameter.
		/// </summary>
		private static IDisposable GetCopyModelCommandMeasureScope(string sqlCommand, int modelIdSource, int modelIdTarget, params QueryParm[] queryParms)
		{
			return ScopedMeasureTime.Begin(() => $"CopyModelCommand:\r\n{sqlCommand}\r\nModelIdSource:{modelIdSource}\r\nModelIdTarget:{modelIdTarget}\r\n{GetOtherParmsString(queryParms)}");
		}

		/// <summary>
		/// Every copy command gets ModelIdSource and ModelIdTarget, then the extra parameters in
		/// the order given, and the shared SqlBaseHandler.CommandTimeout. The caller owns the
		/// returned command and disposes it.
		/// </summary>
		private IDbCommand GetCopyModelCommand(string sqlCommand, int modelIdSource, int modelIdTarget, params QueryParm[] queryParms)
		{
			IDbCommand command = GetFactory().GetCommandFromSelect(sqlCommand);
			AddParameter(command, "ModelIdSource", DbType.Int32, modelIdSource);
			AddParameter(command, "ModelIdTarget", DbType.Int32, modelIdTarget);

			foreach (QueryParm parm in queryParms)
				AddParameter(command, parm.Name, parm.DbType, parm.Value);
			command.CommandTimeout = SqlBaseHandler.CommandTimeout;
			return command;
		}

		/// <summary>
		/// Renders each extra parameter as "Name:Value" followed by a newline; null or empty input
		/// gives an empty string.
		/// </summary>
		private static string GetOtherParmsString(QueryParm[] queryParms)
		{
			if ((queryParms == null) || queryParms.Length == 0)
				return "";
			StringBuilder strParm = new StringBuilder();
			foreach (QueryParm parm in queryParms)
				strParm.Append(parm.Name).Append(':').Append(parm.Value).Append(Environment.NewLine);
			return strParm.ToString();
		}
		#endregion

		#endregion

		#region Queries
		/// <summary>
		/// Get entities with greatest version timestamp first.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetEntitiesByDate(int modelId, int entityTypeId, int count)
		{
			// An empty name means the overload below adds no name filter.
			return Engine.GetEntitiesByDate(modelId, entityTypeId, string.Empty, count);
		}

		/// <summary>
		/// Counts version rows per calendar day for one entity type, newest day first, returning at
		/// most count days. CAST to float, FLOOR and CAST back drop the time of day, because SQL
		/// Server stores a datetime as days plus a fraction: 18:00 is 0.75 of a day past the day
		/// number, and FLOOR removes it.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetEntitiesByDate(int modelId, int entityTypeId, string entityName, int count)
		{
			string strEntityNameComand = string.Empty;
			if (!string.IsNullOrEmpty(entityName))
				strEntityNameComand = " and ModelEntityVersionName = @Name";

			// count is an int concatenated into TOP, so only a number reaches the SQL text; the
			// name filter, when present, is bound as @Name.
			string commandText = @"SELECT TOP " + count + @" CAST(FLOOR(CAST(ModelEntityVersionTimestamp  AS float)) AS datetime) OnlyDate,
						COUNT(ModelEntityVersionTimestamp) AS Total
						FROM         ModelEntityVersion
						WHERE       (ModelId= @ModelId and EntityTypeId = @TypeId " + strEntityNameComand + @")
						GROUP BY    CAST(FLOOR(CAST(ModelEntityVersionTimestamp  AS float)) AS datetime)
						ORDER BY    CAST(FLOOR(CAST(ModelEntityVersionTimestamp  AS float)) AS datetime) Desc";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "TypeId", DbType.Int32, entityTypeId);
				if (!string.IsNullOrEmpty(entityName))
					AddParameter(command, "Name", DbType.String, entityName);

				// Date holds the day with its time set to midnight; Total is the number of version
				// rows stamped on that day.
				return ReadValues<EntityValue>(command, data => new EntityValue
				{
					Properties =
					{
						["Date"] = data["OnlyDate"],
						["Total"] =  (int)data["Total"]
					}
				});
			}
		}

		/// <summary>
		/// Counts the model's entities whose type is in the 'Objects' namespace. WITH (NOLOCK)
		/// reads without shared locks, so the count can include uncommitted changes.
		/// </summary>
		int IUdmCommandEngine.GetEntitiesCount(int modelId)
		{
			string commandText = @"select count(*) from ModelEntityVersion with (nolock)
where ModelId = @ModelId
and EntityTypeId in (select EntityTypeId from EntityType with (nolock) where EntityTypeNamespace = 'Objects')";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				return (int)command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Any value other than TO maps to TO, so FROM and unknown values alike flip to TO.
		/// </summary>
		private string GetOpposite(string direction)
		{
			return direction == TO ? FROM : TO;
		}

		/// <summary>
		/// Lists the entities linked to key by object links in one direction. direction is reduced
		/// to TO or FROM before being spliced into column names, so no caller text reaches the SQL.
		/// {1} is the side matched to key and {0} the side returned: with "To", rows whose To end
		/// is key return their From entity, meaning the entities that use key. HasReferences is 1
		/// when the returned entity itself has at least one further object link in the same
		/// direction.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetReferences(int modelId, UdmEntityKey key, string direction, int moduleTypeId)
		{
			string safeDirection = direction == TO ? TO : FROM;
			// ObjectsInModule follows parent links down from every module and stops at nested
			// modules, giving each object its nearest module. ModulesInModule starts from
			// top-level modules (parent type 0) and builds dotted full names, so a module B inside
			// module A is named "A.B". Only entity types that are not modelable or have a
			// non-empty namespace are listed.
			string mcrCommand = string.Format(CultureInfo.InvariantCulture,
						@"with ObjectsInModule as (
	select mcr.ToEntityId as ModuleId, mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr with (nolock)
	where ModelId = @ModelId and ToEntityTypeId = @ModuleTypeId and LinkType = @ParentLinkType
	union all
	select oim.ModuleId, mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr with (nolock)
	inner join ObjectsInModule oim
	on oim.EntityTypeId = mcr.ToEntityTypeId and oim.EntityId = mcr.ToEntityId
	where mcr.ModelId = @ModelId and mcr.FromEntityTypeId <> @ModuleTypeId and mcr.LinkType = @ParentLinkType and oim.EntityTypeId <> @ModuleTypeId
),
ModulesInModule as (
	select EntityId as ModuleId, CONVERT(VARCHAR(MAX), '') as ModuleName from ModelEntityVersion with (nolock) where ModelId = @ModelId and EntityTypeId = @ModuleTypeId and ModelParentEntityTypeId = 0
	union all
	select mev.EntityId as ModuleId, IIF(mim.ModuleName = '', mev.ModelEntityVersionName, CONCAT(mim.ModuleName, '.',  ModelEntityVersionName)) as ModuleName from ModelEntityVersion mev with (nolock)
	inner join ModulesInModule mim
	on mev.ModelParentEntityId = mim.ModuleId
	where mev.ModelId = @ModelId and mev.EntityTypeId = @ModuleTypeId
)
select mcr.EntityTypeId, mcr.EntityId, COALESCE(mev.ModelEntityVersionName, '') as EntityVersionName, mcr.LinkType, mcr.LinkTypeInfo, mcr.ReferenceType, mcr.HasReferences, COALESCE(mim.ModuleName, '') as ModuleName from
(select mcr1.{0}EntityTypeId as EntityTypeId, mcr1.{0}EntityId as EntityId, mcr1.LinkType, mcr1.LinkTypeInfo, mcr1.ReferenceType, CONVERT(bit,
	(select COUNT(*) from (select top(1) 1 as x from ModelCrossReference mcr2 with (nolock) where mcr2.ModelId = @ModelId and mcr2.{1}EntityTypeId = mcr1.{0}EntityTypeId and mcr2.{1}EntityId = mcr1.{0}EntityId and mcr2.LinkType = @ObjectLinkType and mcr2.{0}EntityTypeId in (select EntityTypeId from EntityType where EntityTypeIsModelable = 0 or EntityTypeNamespace <> '')) tmp)) as HasReferences
	from ModelCrossReference mcr1 with (nolock) where ModelId = @ModelId and {1}EntityTypeId = @EntityTypeId and {1}EntityId = @EntityId and LinkType = @ObjectLinkType and {0}EntityTypeId in (select EntityTypeId from EntityType where EntityTypeIsModelable = 0 or EntityTypeNamespace <> '')) mcr
left join
(select EntityTypeId, EntityId, ModelEntityVersionName from ModelEntityVersion with (nolock) where ModelId = @ModelId) mev
on mev.EntityTypeId = mcr.EntityTypeId and mev.EntityId = mcr.EntityId
left join ObjectsInModule oim
on mev.EntityTypeId = oim.EntityTypeId and mev.EntityId = oim.EntityId
left join ModulesInModule mim
on oim.ModuleId = mim.ModuleId;",
						GetOpposite(safeDirection), safeDirection);

			using (IDbCommand command = GetFactory().GetCommandFromSelect(mcrCommand))
			{
				AddModelIdParameter(command, modelId);
				AddEntityKeyParameters(command, key);
				AddParameter(command, "ModuleTypeId", DbType.Int32, moduleTypeId);
				AddParameter(command, "ObjectLinkType", DbType.Int32, OBJECT_LINK_TYPE);
				AddParameter(command, "ParentLinkType", DbType.Int32, PARENT_LINK_TYPE);

				// ModuleName is an empty string for entities outside any module, and
				// EntityVersionName is an empty string for entities with no version in this model.
				return ReadValues(command, data => new EntityValue
				{
					Properties =
						{
							["EntityTypeId"] = data["EntityTypeId"],
							["EntityId"] = data["EntityId"],
							["EntityVersionName"] = data["EntityVersionName"],
							["ModuleName"] = data["ModuleName"],
							["LinkType"] = data["LinkType"],
							["LinkTypeInfo"] = data["LinkTypeInfo"],
							["ReferenceType"] = data["ReferenceType"],
							["HasReferences"] = data["HasReferences"]
						}
				});
			}
		}

		/// <summary>
		/// Top ten object-namespace entities by count of incoming rows with LinkType 1 and
		/// ReferenceType 1; when counts tie at the cut-off, which entities make the list is not
		/// determined.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetMostReferencedEntities(int modelId)
		{
			string commandText = @"select top 10 ToEntityTypeId, ToEntityId, count(*) as Number from ModelCrossReference
where ModelId = @ModelId and LinkType=1 and ReferenceType=1
and ToEntityTypeId in (select EntityTypeId from EntityType where EntityTypeNamespace = 'Objects')
group by ToEntityTypeId, ToEntityId
order by Number desc
";
			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				return ReadValues(command, data => new EntityValue
				{
					Properties =
						{
							["ToEntityTypeId"] = data["ToEntityTypeId"],
							["ToEntityId"] = data["ToEntityId"],
							["Value"] = data["Number"]
						}
				});
			}
		}

		/// <summary>
		/// Only entities with at least one qualifying incoming reference can appear, so entities
		/// with none come from GetNoReferencedEntities instead.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetLessReferencedEntities(int modelId)
		{
			string commandText = @"select top 10 ToEntityTypeId, ToEntityId, count(*) as Number from ModelCrossReference
where ModelId = @ModelId and LinkType=1 and ReferenceType=1
and ToEntityTypeId in (select EntityTypeId from EntityType where EntityTypeNamespace = 'Objects')
group by ToEntityTypeId, ToEntityId
order by Number asc
";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				return ReadValues(command, data => new EntityValue
				{
					Properties =
						{
							["ToEntityTypeId"] = data["ToEntityTypeId"],
							["ToEntityId"] = data["ToEntityId"],
							["Value"] = data["Number"]
						}
				});
			}
		}

		/// <summary>
		/// An entity counts as unreferenced only when no cross reference of any link or reference
		/// type in the same model points to it.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetNoReferencedEntities(int modelId)
		{
			string commandText = @"select * from ModelEntityVersion mev
where ModelId = @ModelId 
and EntityTypeId in (select EntityTypeId from EntityType where EntityTypeNamespace = 'Objects')
and not exists (
select * from ModelCrossReference xr where xr.ModelId = mev.ModelId and xr.ToEntityTypeId = mev.EntityTypeId and xr.ToEntityId = mev.EntityId)
";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				return ReadValues(command, data => new EntityValue
				{
					Properties =
						{
							["EntityTypeId"] = data["EntityTypeId"],
							["EntityId"] = data["EntityId"]
						}
				});
			}
		}

		/// <summary>
		/// Columns are read by position, 0 for EntityTypeId and 1 for the count, following the
		/// select order. The type list is joined from ints, and an empty list leaves an empty IN
		/// clause.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetEntitiesTypeCount(int modelId, IEnumerable<int> typesIds)
		{
			string commandText = @"select EntityTypeId, count(*) as [Count]
from ModelEntityVersion
where ModelId = @ModelId and EntityTypeId in (" + string.Join(",", typesIds.Select(typeId => typeId.ToString())) + @") group by EntityTypeId
order by [Count] desc";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				return ReadValues(command, data => new EntityValue
				{
					Properties =
						{
							["EntityTypeId"] = data[0],
							["Value"] = data[1]
						}
				});
			}
		}

		/// <summary>
		/// An empty type list makes filterByType false, so the chosen text has no {0} slot and the
		/// format step in the helper is skipped.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetKeysVersionInModels(int modelIdSource, int modelIdTarget, IEnumerable<int> entityTypeIds, KeyStatus status)
		{
			string strEntityTypes = GetStrEntityTypes(entityTypeIds);

			return GetKeysVersionInModels(modelIdSource, modelIdTarget,
										  GetKeysCommandText(status, !string.IsNullOrEmpty(strEntityTypes)), strEntityTypes);
		}

		/// <summary>
		/// Three flag combinations map to a single dedicated query; any other combination joins the
		/// per-flag queries with UNION, which also removes duplicate rows. Added|Deleted, for
		/// example, gives the added query, "union", then the deleted query. A value that has none
		/// of the four flags gives an empty string, and the caller then returns no rows. The {0}
		/// placeholders inside the pieces are copied as they are and filled later by
		/// GetKeysVersionInModels.
		/// </summary>
		private static string GetKeysCommandText(KeyStatus status, bool filterByType)
		{
			switch (status)
			{
				case KeyStatus.Deleted | KeyStatus.Added | KeyStatus.Changed:
					return GetNotEqualCommandText(filterByType);
				case KeyStatus.Any:
					return GetAnyCommandText(filterByType);
				case KeyStatus.Changed | KeyStatus.Equal:
					return GetChangedOrEqualCommandText(filterByType);
				default:
					StringBuilder strCommand = new StringBuilder();
					string fmtSep = "{0}";
					if ((status & KeyStatus.Added) == KeyStatus.Added)
					{
						strCommand.AppendFormat(fmtSep, GetAddedCommandText(filterByType));
						fmtSep = "\r\nunion\r\n{0}\r\n";
					}
					if ((status & KeyStatus.Deleted) == KeyStatus.Deleted)
					{
						strCommand.AppendFormat(fmtSep, GetDeletedCommandText(filterByType));
						fmtSep = "\r\nunion\r\n{0}\r\n";
					}
					if ((status & KeyStatus.Changed) == KeyStatus.Changed)
					{
						strCommand.AppendFormat(fmtSep, GetChangedCommandText(filterByType));
						fmtSep = "\r\nunion\r\n{0}\r\n";
					}
					if ((status & KeyStatus.Equal) == KeyStatus.Equal)
					{
						strCommand.AppendFormat(fmtSep, GetEqualCommandText(filterByType));
					}
					return strCommand.ToString();
			}
		}

		/// <summary>
		/// Every key present in both models, whatever its version or parent.
		/// </summary>
		private static string GetChangedOrEqualCommandText(bool filterByType)
		{
			string commandText = @"select
	mev1.EntityTypeId as EntityTypeId,
	mev1.EntityId as EntityId,
	mev1.EntityVersionId as SourceVersionId,
	mev2.EntityVersionId as TargetVersionId,
	mev1.ModelParentEntityTypeId as SourceParentTypeId,
	mev2.ModelParentEntityTypeId as TargetParentTypeId,
	mev1.ModelParentEntityId as SourceParentId,
	mev2.ModelParentEntityId as TargetParentId
from
	ModelEntityVersion mev1 inner join ModelEntityVersion mev2
on
	mev1.EntityTypeId = mev2.EntityTypeId and
	mev1.EntityId = mev2.EntityId
where
	mev1.ModelId = @ModelIdSource
	and mev2.ModelId = @ModelIdTarget
";
			if (filterByType)
			{
				commandText += @"	and mev1.EntityTypeId in ({0})
";
			}
			return commandText;
		}

		/// <summary>
		/// Keys present in both models with the same version id and the same parent type and id.
		/// </summary>
		private static string GetEqualCommandText(bool filterByType)
		{
			string commandText = @"select
	mev1.EntityTypeId as EntityTypeId,
	mev1.EntityId as EntityId,
	mev1.EntityVersionId as SourceVersionId,
	mev2.EntityVersionId as TargetVersionId,
	mev1.ModelParentEntityTypeId as SourceParentTypeId,
	mev2.ModelParentEntityTypeId as TargetParentTypeId,
	mev1.ModelParentEntityId as SourceParentId,
	mev2.ModelParentEntityId as TargetParentId
from
	ModelEntityVersion mev1 inner join ModelEntityVersion mev2
on
	mev1.EntityTypeId = mev2.EntityTypeId and
	mev1.EntityId = mev2.EntityId
where
	mev1.ModelId = @ModelIdSource
	and mev2.ModelId = @ModelIdTarget
	and mev1.EntityVersionId = mev2.EntityVersionId
	and mev1.ModelParentEntityId = mev2.ModelParentEntityId
	and mev1.ModelParentEntityTypeId = mev2.ModelParentEntityTypeId
";
			if (filterByType)
			{
				commandText += @"	and mev1.EntityTypeId in ({0})
";
			}
			return commandText;
		}

		/// <summary>
		/// Keys present in both models where the version id, parent id or parent type differs.
		/// </summary>
		private static string GetChangedCommandText(bool filterByType)
		{
			string commandText = @"select
	mev1.EntityTypeId as EntityTypeId,
	mev1.EntityId as EntityId,
	mev1.EntityVersionId as SourceVersionId,
	mev2.EntityVersionId as TargetVersionId,
	mev1.ModelParentEntityTypeId as SourceParentTypeId,
	mev2.ModelParentEntityTypeId as TargetParentTypeId,
	mev1.ModelParentEntityId as SourceParentId,
	mev2.ModelParentEntityId as TargetParentId
from
	ModelEntityVersion mev1 inner join ModelEntityVersion mev2
on
	mev1.EntityTypeId = mev2.EntityTypeId and
	mev1.EntityId = mev2.EntityId
where
	mev1.ModelId = @ModelIdSource
	and mev2.ModelId = @ModelIdTarget
	and (
		mev1.EntityVersionId <> mev2.EntityVersionId or
		mev1.ModelParentEntityId <> mev2.ModelParentEntityId or
		mev1.ModelParentEntityTypeId <> mev2.ModelParentEntityTypeId
		)
";
			if (filterByType)
			{
				commandText += @"	and mev1.EntityTypeId in ({0})
";
			}
			return commandText;
		}

		/// <summary>
		/// Here "deleted" means present in the source model and absent from the target, so the
		/// target columns read 0. When filtering, string.Format inserts "mev1.EntityTypeId in ({0})
		/// and" as an argument, so its own {0} survives for the later format step.
		/// </summary>
		private static string GetDeletedCommandText(bool filterByType)
		{
			string commandText = string.Format(@"select
	mev1.EntityTypeId as EntityTypeId,
	mev1.EntityId as EntityId,
	mev1.EntityVersionId as SourceVersionId,
	0 as TargetVersionId,
	mev1.ModelParentEntityTypeId as SourceParentTypeId,
	0 as TargetParentTypeId,
	mev1.ModelParentEntityId as SourceParentId,
	0 as TargetParentId
from
	ModelEntityVersion mev1
where
	mev1.ModelId = @ModelIdSource and
{0}	not exists(
		select *
		from
			ModelEntityVersion mev2
		where
			mev2.ModelId = @ModelIdTarget and
			mev2.EntityTypeId = mev1.EntityTypeId and
			mev2.EntityId = mev1.EntityId)
", filterByType ? @"	mev1.EntityTypeId in ({0}) and
" : string.Empty);
			return commandText;
		}
		/// <summary>
		/// The mirror of the deleted query: keys only in the target model. mev1 is read from the
		/// target here, so its values fill the Target columns and the Source columns are 0.
		/// </summary>
		private static string GetAddedCommandText(bool filterByType)
		{
			string commandText = string.Format(@"select
	mev1.EntityTypeId as EntityTypeId,
	mev1.EntityId as EntityId,
	0 as SourceVersionId,
	mev1.EntityVersionId as TargetVersionId,
	0 as SourceParentTypeId,
	mev1.ModelParentEntityTypeId as TargetParentTypeId,
	0 as SourceParentId,
	mev1.ModelParentEntityId as TargetParentId
from
	ModelEntityVersion mev1
where
	mev1.ModelId = @ModelIdTarget and
{0}	not exists(
		select *
		from
			ModelEntityVersion mev2
		where
			mev2.ModelId = @ModelIdSource and
			mev2.EntityTypeId = mev1.EntityTypeId and
			mev2.EntityId = mev1.EntityId)
", filterByType ? @"	mev1.EntityTypeId in ({0}) and
" : string.Empty);
			return commandText;
		}
		/// <summary>
		/// A full outer join of the two models with 0 for a missing side, keeping rows whose
		/// version or parent differs. An entity only in the target at version 4 gives Source 0 and
		/// Target 4, so it is returned, while identical rows drop out. This covers added, deleted
		/// and changed in one pass.
		/// </summary>
		private static string GetNotEqualCommandText(bool filterByType)
		{
			string commandText = string.Format(@"select
	COALESCE(mev1.EntityTypeId, mev2.EntityTypeId) as EntityTypeId,
	COALESCE(mev1.EntityId, mev2.EntityId) as EntityId,
	COALESCE(mev1.EntityVersionId, 0) as SourceVersionId,
	COALESCE(mev2.EntityVersionId, 0) as TargetVersionId,
	COALESCE(mev1.ModelParentEntityTypeId, 0) as SourceParentTypeId,
	COALESCE(mev2.ModelParentEntityTypeId, 0) as TargetParentTypeId,
	COALESCE(mev1.ModelParentEntityId, 0) as SourceParentId,
	COALESCE(mev2.ModelParentEntityId, 0) as TargetParentId
from
	(select
		EntityTypeId,
		EntityId,
		EntityVersionId,
		ModelParentEntityTypeId,
		ModelParentEntityId
	from
		ModelEntityVersion
	where
		ModelId = @ModelIdSource
{0}	) mev1
full outer join
	(select
		EntityTypeId,
		EntityId,
		EntityVersionId,
		ModelParentEntityTypeId,
		ModelParentEntityId
	from
		ModelEntityVersion
	where
		ModelId = @ModelIdTarget
{0}	) mev2
on
	mev1.EntityTypeId = mev2.EntityTypeId and
	mev1.EntityId = mev2.EntityId
where
	COALESCE(mev1.EntityVersionId, 0) <> COALESCE(mev2.EntityVersionId, 0) or
	COALESCE(mev1.ModelParentEntityId, 0) <> COALESCE(mev2.ModelParentEntityId, 0) or
	COALESCE(mev1.ModelParentEntityTypeId, 0) <> COALESCE(mev2.ModelParentEntityTypeId, 0)
", filterByType ? @"		and EntityTypeId in ({0})
" : string.Empty);
			return commandText;
		}
		/// <summary>
		/// Same join as the not-equal query without the WHERE, so every key of either model is
		/// returned, equal ones included.
		/// </summary>
		private static string GetAnyCommandText(bool filterByType)
		{
			string commandText = string.Format(@"select
	COALESCE(mev1.EntityTypeId, mev2.EntityTypeId) as EntityTypeId,
	COALESCE(mev1.EntityId, mev2.EntityId) as EntityId,
	COALESCE(mev1.EntityVersionId, 0) as SourceVersionId,
	COALESCE(mev2.EntityVersionId, 0) as TargetVersionId,
	COALESCE(mev1.ModelParentEntityTypeId, 0) as SourceParentTypeId,
	COALESCE(mev2.ModelParentEntityTypeId, 0) as TargetParentTypeId,
	COALESCE(mev1.ModelParentEntityId, 0) as SourceParentId,
	COALESCE(mev2.ModelParentEntityId, 0) as TargetParentId
from
	(select
		EntityTypeId,
		EntityId,
		EntityVersionId,
		ModelParentEntityTypeId,
		ModelParentEntityId
	from
		ModelEntityVersion
	where
		ModelId = @ModelIdSource
{0}	) mev1
full outer join
	(select
		EntityTypeId,
		EntityId,
		EntityVersionId,
		ModelParentEntityTypeId,
		ModelParentEntityId
	from
		ModelEntityVersion
	where
		ModelId = @ModelIdTarget
{0}	) mev2
on
	mev1.EntityTypeId = mev2.EntityTypeId and
	mev1.EntityId = mev2.EntityId
", filterByType ? "		and EntityTypeId in ({0})\r\n" : string.Empty);
			return commandText;
		}

		/// <summary>
		/// An empty command text short-circuits to an empty array without touching the database.
		/// The type list is formatted into every {0} at once, since the pieces may repeat it.
		/// </summary>
		private IEnumerable<EntityValue> GetKeysVersionInModels(int modelIdSource, int modelIdTarget, string commandText,
															   string strEntityTypes)
		{
			if (string.IsNullOrEmpty(commandText))
				return new EntityValue[0];

			if (!string.IsNullOrEmpty(strEntityTypes))
				commandText = string.Format(commandText, strEntityTypes);

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddParameter(command, "ModelIdSource", DbType.Int32, modelIdSource);
				AddParameter(command, "ModelIdTarget", DbType.Int32, modelIdTarget);
	
				return ReadValues(command, data => new EntityValue
				{
					Properties =
						{
							["EntityTypeId"] = data["EntityTypeId"],
							["EntityId"] = data["EntityId"],
							["SourceVersionId"] = data["SourceVersionId"],
							["TargetVersionId"] = data["TargetVersionId"],
							["SourceParentTypeId"] = data["SourceParentTypeId"],
							["TargetParentTypeId"] = data["TargetParentTypeId"],
							["SourceParentId"] = data["SourceParentId"],
							["TargetParentId"] = data["TargetParentId"]
						}
				});
			}
		}

		IEnumerable<EntityValue> IUdmCommandEngine.GetModelCrossReferenceFrom(int modelId, int fromEntityTypeId, int fromEntityId, IEnumerable<int> toEntityTypeIds)
		{
			int toEntityTypeId = toEntityTypeIds.Count() == 1 ? toEntityTypeIds.Single() : 0;
			string commandText;
			if (toEntityTypeId == 0)
				commandText = "select * from ModelCrossReference where ModelId = @ModelId and ToEntityTypeId in (" + GetStrEntityTypes(toEntityTypeIds) + ") and FromEntityTypeId = @FromEntityTypeId and FromEntityId = @FromEntityId";
			else
				commandText = "select * from ModelCrossReference where ModelId = @ModelId and ToEntityTypeId = @ToEntityTypeId and FromEntityTypeId = @FromEntityTypeId and FromEntityId = @FromEntityId";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				if (toEntityTypeId != 0)
					AddParameter(command, "ToEntityTypeId", DbType.Int32, toEntityTypeId);
				AddParameter(command, "FromEntityTypeId", DbType.Int32, fromEntityTypeId);
				AddParameter(command, "FromEntityId", DbType.Int32, fromEntityId);

				return ReadXRefValues(command);
			}
		}

		/// <summary>
		/// Same single-versus-list choice as the method above, applied to the referencing types.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetModelCrossReferenceTo(int modelId, IEnumerable<int> fromEntityTypeIds, int toEntityTypeId, int toEntityId)
		{
			int fromEntityTypeId = fromEntityTypeIds.Count() == 1 ? fromEntityTypeIds.Single() : 0;
			string commandText;
			if (fromEntityTypeId == 0)
				commandText = "select * from ModelCrossReference where ModelId = @ModelId and ToEntityTypeId = @ToEntityTypeId and ToEntityId = @ToEntityId and FromEntityTypeId in (" + GetStrEntityTypes(fromEntityTypeIds) + ")";
			else
				commandText = "select * from ModelCrossReference where ModelId = @ModelId and ToEntityTypeId = @ToEntityTypeId and ToEntityId = @ToEntityId and FromEntityTypeId = @FromEntityTypeId";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				AddParameter(command, "ToEntityTypeId", DbType.Int32, toEntityTypeId);
				AddParameter(command, "ToEntityId", DbType.Int32, toEntityId);
				if (fromEntityTypeId != 0)
					AddParameter(command, "FromEntityTypeId", DbType.Int32, fromEntityTypeId);

				return ReadXRefValues(command);
			}
		}

		/// <summary>
		/// Both lists are inlined; each needs at least one id, because an empty one leaves an empty
		/// IN clause.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetModelCrossReference(int modelId, IEnumerable<int> fromEntityTypeIds, IEnumerable<int> toEntityTypeIds)
		{
			string strFromEntityTypeIds = GetStrEntityTypes(fromEntityTypeIds);
			string strToEntityTypeIds = GetStrEntityTypes(toEntityTypeIds);
			string commandText = string.Format("select * from ModelCrossReference where ModelId = @ModelId and ToEntityTypeId in ({0}) and FromEntityTypeId in ({1})", strToEntityTypeIds, strFromEntityTypeIds);

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);

				return ReadXRefValues(command);
			}
		}

		/// <summary>
		/// Returns the entities whose reference rows to the given keys number exactly as many as
		/// the keys: with keys K1 and K2, an entity with one row to each is returned, and one with
		/// a single row to K1 is not. The joined rows are counted, not distinct keys.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetModelCrossReferenceToAll(int modelId, IEnumerable<UdmEntityKey> toKeys)
		{
			int totalRefs;
			return ExecuteQueryCommandOfUdmKeys(modelId,
				$"select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from (\r\n(select * from ModelCrossReference where ModelId = @ModelId) mcr\r\ninner join\r\n(values {GetKeyValues(toKeys, out totalRefs)}) refTo(ToEntityTypeId, ToEntityId)\r\non mcr.ToEntityTypeId = refTo.ToEntityTypeId and mcr.ToEntityId = refTo.ToEntityId\r\n) group by mcr.FromEntityTypeId, mcr.FromEntityId having count(*) = @TotalRefs;",
				new QueryParm("TotalRefs", DbType.Int32, totalRefs));
		}

		/// <summary>
		/// Maps the columns shared by every select-star query on ModelCrossReference;
		/// LinkTypeDetailId and ModelId are not copied.
		/// </summary>
		private IEnumerable<EntityValue> ReadXRefValues(IDbCommand command)
		{
			return ReadValues(command, data =>
				new EntityValue
				{
					Properties =
						{
							["ToEntityTypeId"] = data["ToEntityTypeId"],
							["ToEntityId"] = data["ToEntityId"],
							["FromEntityTypeId"] = data["FromEntityTypeId"],
							["FromEntityId"] = data["FromEntityId"],
							["LinkType"] = data["LinkType"],
							["LinkTypeInfo"] = data["LinkTypeInfo"],
							["ReferenceType"] = data["ReferenceType"]
						}
				});
		}

		/// <summary>
		/// Joins the ids with commas and no spaces: [3,5,9] gives "3,5,9", and an empty sequence
		/// gives "".
		/// </summary>
		private static string GetStrEntityTypes(IEnumerable<int> entityTypeIds)
		{
			StringBuilder strEntityTypeIds = new StringBuilder();
			string strPar = "";
			foreach (int entityTypeId in entityTypeIds)
			{
				strEntityTypeIds.Append(strPar).Append(entityTypeId);
				strPar = ",";
			}
			return strEntityTypeIds.ToString();
		}

		/// <summary>
		/// Returns the parameter so callers can change Value after binding, as the chunked writer
		/// does. The name carries no "@", which ADO.NET providers for SQL Server accept.
		/// </summary>
		internal static IDbDataParameter AddParameter<T>(IDbCommand command, string parameterName, DbType parameterType, T value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			parameter.ParameterName = parameterName;
			parameter.DbType = parameterType;
			parameter.Value = value;
			command.Parameters.Add(parameter);
			return parameter;
		}

		internal static void AddModelIdParameter(IDbCommand command, int modelId)
		{
			AddParameter(command, "ModelId", DbType.Int32, modelId);
		}

		/// <summary>
		/// With no prefix, the null concatenates as an empty string, giving "EntityTypeId"; prefix
		/// "Component" gives "ComponentEntityTypeId".
		/// </summary>
		private static void AddEntityTypeIdParameter(IDbCommand command, int entityTypeId, string prefix = null)
		{
			AddParameter(command, prefix + "EntityTypeId", DbType.Int32, entityTypeId);
		}

		private static void AddEntityIdParameter(IDbCommand command, int entityId, string prefix = null)
		{
			AddParameter(command, prefix + "EntityId", DbType.Int32, entityId);
		}

		private static void AddEntityVersionIdParameter(IDbCommand command, int entityVersionId, string prefix = null)
		{
			AddParameter(command, prefix + "EntityVersionId", DbType.Int32, entityVersionId);
		}

		private void AddEntityKeyParameters(IDbCommand command, UdmEntityKey key, string prefix = null)
		{
			AddEntityTypeIdParameter(command, key.TypeId, prefix);
			AddEntityIdParameter(command, key.Id, prefix);
		}

		private void AddEntityVersionKeyParameters(IDbCommand command, EntityVersionKey key, string prefix = null)
		{
			AddEntityKeyParameters(command, key.UdmEntityKey, prefix);
			AddEntityVersionIdParameter(command, key.Id, prefix);
		}
		#endregion

		#region Statistics
		/// <summary>
		/// Takes the latest timestamp from the global EntityVersion table and from each model's
		/// version, history and output rows, one query each. A table or model with no rows
		/// contributes DateTime.MinValue. The result is only marked as UTC with SpecifyKind; its
		/// value is not converted.
		/// </summary>
		DateTime IUdmCommandEngine.MaximumStoredDate()
		{
			List<DateTime> dates = new List<DateTime>();
			dates.Add(ReadMaxDate("select Max(EntityVersionTimestamp) as Date from EntityVersion WITH (nolock)"));
			foreach (int modelId in AllModels())
			{
				// The model id comes from the database as an int and is formatted straight into
				// the text.
				dates.Add(ReadMaxDate(string.Format("select Max(ModelEntityVersionTimestamp) as Date from ModelEntityVersion WITH (nolock) where ModelId = {0}", modelId)));
				dates.Add(ReadMaxDate(string.Format("select Max(HistoryTimestamp) as Date from ModelEntityHistory WITH (nolock) where ModelId = {0}", modelId)));
				dates.Add(ReadMaxDate(string.Format("select Max(OutputTimestamp) as Date from ModelEntityOutput WITH (nolock) where ModelId = {0}", modelId)));
			}
			return DateTime.SpecifyKind(Range.Maximum(dates), DateTimeKind.Utc);
		}

		/// <summary>
		/// Upserts or removes the one output row for this exact key, and returns false without
		/// writing on servers older than 2008. The source side has one row only when the timestamp
		/// is non-null, so a null outputTimestamp leaves it empty and "not matched by source"
		/// deletes an existing row. UPDLOCK with HOLDLOCK keeps two concurrent saves of the same
		/// key from both taking the insert branch.
		/// </summary>
		bool IUdmCommandEngine.SaveEntityOutput(int modelId, EntityVersionKey versionKey, int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp, byte[] outputData)
		{
			if (GetFactory().Version < SqlServerVersion.SqlServer2008)
			{
				return false;
			}

			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"with tgt as (select * from ModelEntityOutput with (updlock) where ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId and OutputEntityVersionId = @OutputEntityVersionId and OutputTypeId = @OutputTypeId and OutputTypeVersion = @OutputTypeVersion) merge tgt with (holdlock)
using (select OutputTimestamp, OutputData from (select @OutputTimestamp as OutputTimestamp, @OutputData as OutputData) s where OutputTimestamp is not null) src
on 1 = 1
when not matched by target
then insert values(@ModelId, @EntityTypeId, @EntityId, @OutputEntityVersionId, @OutputTypeId, @OutputTypeVersion, @OutputTimestamp, @OutputData)
when matched
then update set tgt.OutputTimestamp = src.OutputTimestamp, tgt.OutputData = src.OutputData
when not matched by source
then delete;"))
			{
				AddModelIdParameter(command, modelId);
				AddEntityKeyParameters(command, versionKey.UdmEntityKey);
				AddEntityVersionIdParameter(command, versionKey.Id, "Output");
				AddParameter(command, "OutputTypeId", DbType.Int32, outputTypeId);
				AddParameter(command, "OutputTypeVersion", DbType.Int32, outputTypeVersion);
				// A non-null timestamp goes through DateTimeHelper.EnsureRange and then
				// DateTimeUtil.ResetMilliseconds before binding, and null becomes DBNull so the
				// WHERE in the MERGE source drops the row. A null outputData is stored as an empty
				// array.
				AddParameter(command, "OutputTimestamp", DbType.DateTime, outputTimestamp.HasValue ? (object)DateTimeUtil.ResetMilliseconds(DateTimeHelper.EnsureRange(outputTimestamp.Value)) : DBNull.Value);
				AddParameter(command, "OutputData", DbType.Binary, outputData ?? new byte[0]);
				command.ExecuteNonQuery();
			}

			return true;
		}

		/// <summary>
		/// Inserts the component-to-compound pair only if all six columns are not already present,
		/// so repeated calls leave one row.
		/// </summary>
		void IUdmCommandEngine.SaveInComposition(EntityVersionKey component, EntityVersionKey compound)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"insert into EntityVersionComposition(ComponentEntityTypeId, ComponentEntityId, ComponentEntityVersionId, CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId)
select @ComponentEntityTypeId, @ComponentEntityId, @ComponentEntityVersionId, @CompoundEntityTypeId, @CompoundEntityId, @CompoundEntityVersionId
where not exists(select 1 from EntityVersionComposition
where ComponentEntityTypeId = @ComponentEntityTypeId and ComponentEntityId = @ComponentEntityId and ComponentEntityVersionId = @ComponentEntityVersionId and CompoundEntityTypeId = @CompoundEntityTypeId and CompoundEntityId = @CompoundEntityId and CompoundEntityVersionId = @CompoundEntityVersionId)"))
			{
				AddEntityVersionKeyParameters(command, component, "Component");
				AddEntityVersionKeyParameters(command, compound, "Compound");
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The next HistoryEntryId is the entity's highest entry in this model plus one. An
		/// aggregate without GROUP BY always returns one row, so the first entry gets
		/// COALESCE(NULL, 0) + 1 = 1. It always returns true.
		/// </summary>
		bool IUdmCommandEngine.UpdateEntityHistory(int modelId, EntityVersionKey versionKey, HistoryOperation operation, string operationSource, int userId, DateTime timestamp)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"insert into ModelEntityHistory(ModelId, EntityTypeId, EntityId, HistoryEntryId, HistoryOperation, HistoryTimestamp, HistoryEntityVersionId, HistoryOperationSource, HistoryUserId)
select @ModelId as ModelId,
	@EntityTypeId as EntityTypeId,
	@EntityId as EntityId,
	COALESCE(MAX(HistoryEntryId), 0) + 1 as HistoryEntryId,
	@HistoryOperation as HistoryOperation,
	@HistoryTimestamp as HistoryTimestamp,
	@HistoryEntityVersionId as HistoryEntityVersionId,
	@HistoryOperationSource as HistoryOperationSource,
	@HistoryUserId as HistoryUserId
from ModelEntityHistory where ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId;"))
			{
				AddModelIdParameter(command, modelId);
				AddEntityKeyParameters(command, versionKey.UdmEntityKey);
				AddEntityVersionIdParameter(command, versionKey.Id, "History");
				AddParameter(command, "HistoryOperation", DbType.Int32, operation);
				AddParameter(command, "HistoryTimestamp", DbType.DateTime, timestamp);
				AddParameter(command, "HistoryOperationSource", DbType.String, operationSource);
				AddParameter(command, "HistoryUserId", DbType.Int32, userId);
				command.ExecuteNonQuery();
			}

			return true;
		}

		/// <summary>
		/// MAX over no rows returns NULL, which the index-based ReadValues skips, so an empty table
		/// falls through to DateTime.MinValue.
		/// </summary>
		private DateTime ReadMaxDate(string query)
		{
			foreach (DateTime date in ReadValues<DateTime>(query, 0))
				return date;
			return DateTime.MinValue;
		}

		IEnumerable<int> IUdmCommandEngine.GetTypesInUse()
		{
			return ReadValues<int>("select distinct entitytypeid from entityversion WITH (nolock)", 0);
		}

		/// <summary>
		/// Builds one sub-select per RevisionsQuery, joins them with UNION ALL, groups by revision
		/// id to drop duplicates, numbers the ids from highest to lowest and returns one page.
		/// pageNumber counts from zero: pageSize 20 and pageNumber 2 give rows 41 to 60. Each
		/// sub-select narrows the model's revisions by optional revision ids, operations, comments,
		/// dates, users, and component types or names. At least one query is needed, or the inner
		/// select is left empty.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetRevisionsBy(int modelId, int revisionTypeId, int userTypeId, DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<RevisionsQuery> queries)
		{
			string sep = string.Empty;
			StringBuilder commandText = new StringBuilder();
			commandText.Append(@"with Revisions as
(
	select q.EntityId, ROW_NUMBER() over (order by q.EntityId DESC) as RowNumber from
	(");
			bool queryUsersExists = false;
			// A single manager is shared across all queries so its running counter gives every
			// LIKE parameter a distinct name in the combined SQL.
			QueryParameterManager parmManager = new QueryParameterManager();

			foreach (RevisionsQuery query in queries)
			{
				// Each list becomes "Attr like @AttrN OR ..." with the item wrapped in % and its
				// wildcards escaped, so matches are substring matches on the text.
				string strUsers = parmManager.FormatSequence(query.users, "EntityVersionName");
				string strObjects = parmManager.FormatSequence(query.objects, "EntityVersionName");
				string strTypes = parmManager.FormatSequence(query.objectTypesIds.ConvertAll(t => t.ToString()),
															 "EntityVersionName");
				string strRevisions = FormatIntSequence(query.revisionsIds, "EntityId");
				// Operation ids are matched as text against ModelEntityVersionDescription with the
				// same substring LIKE.
				string strOperations = parmManager.FormatSequence(query.operations.ConvertAll(op => op.ToString()),
																  "ModelEntityVersionDescription");
				string strComments = parmManager.FormatSequence(query.comments, "Comment");
				bool useUsers = !string.IsNullOrEmpty(strUsers);
				queryUsersExists = queryUsersExists || useUsers;
				bool useComments = !string.IsNullOrEmpty(strComments);
				// Date bounds apply to all queries and are inclusive at both ends.
				bool useTimestamps = after.HasValue || before.HasValue;
				bool useTypes = !string.IsNullOrEmpty(strTypes);
				bool useObjects = !string.IsNullOrEmpty(strObjects);
				bool useRevisions = !query.revisionsIds.IsEmpty();


				commandText.Append(sep);
				sep = " union all ";
				commandText.Append(@"(select revisions.* from ((select revisions.EntityId, revisions.EntityVersionId, revisions.UserId from
			(select EntityId, EntityVersionId, ModelUserId as UserId from ModelEntityVersion where ModelId = @ModelId and EntityTypeId = @RevisionTypeId ");
				// FormatIntSequence inlines the revision ids, which are ints, after "AND".
				if (useRevisions)
				{
					commandText.Append("	AND " + strRevisions);
				}
				if (!query.operations.IsEmpty())
				{
					commandText.Append("and (" + strOperations + ")");
				}
				commandText.Append(") revisions");

				// EntityVersion is joined only when comments or dates filter, because that is
				// where the comment and commit timestamp live.
				if (useComments || useTimestamps)
				{
					commandText.Append(@"			inner join 
			(select EntityId, EntityVersionId, EntityVersionTimestamp as CommitDate, EntityVersionComment as Comment from EntityVersion where EntityTypeId = @RevisionTypeId");
					if (useTimestamps)
					{
						if (after.HasValue)
							commandText.Append(" and EntityVersionTimestamp >= @AfterTimestamp");
						if (before.HasValue)
							commandText.Append(" and EntityVersionTimestamp <= @BeforeTimestamp");
					}
					commandText.Append(@") comments
			on revisions.EntityId = comments.EntityId and revisions.EntityVersionId = comments.EntityVersionId
");
					if (useComments)
						commandText.Append(@"			where (").Append(strComments).Append(@")
");
				}
				commandText.Append(@"		) revisions
");
				// Keeps revisions whose ModelUserId is a user entity whose name matches one of the
				// user patterns.
				if (useUsers)
				{
					commandText.Append(@"		inner join
		(select EntityId as UserId from EntityVersion where EntityTypeId = @UserTypeId and (").Append(strUsers).Append(@")) users
		on revisions.UserId = users.UserId
");
				}
				// Joins through composition to the revision's component versions, keeping a
				// revision when at least one component has a listed type and, when names are
				// given, a matching name.
				if (useObjects || useTypes)
				{
					// Evaluate types and objects (only if necessary)
					commandText.Append(@"		inner join
		(select * from EntityVersionComposition where CompoundEntityTypeId = @RevisionTypeId) composition
		on revisions.EntityId = composition.CompoundEntityId and revisions.EntityVersionId = composition.CompoundEntityVersionId
		inner join
		(select * from EntityVersion where
");
					if (useTypes)
					{
						commandText.Append(@"		 EntityTypeId in (").Append(GetStrEntityTypes(query.objectTypesIds)).Append(")");
					}
					if (useTypes && useObjects)
						commandText.Append(" and ");
					if (useObjects)
					{
						commandText.Append("(").Append(strObjects).Append(")");
					}
					commandText.Append(@") objectNames 
			on composition.ComponentEntityTypeId = objectNames.EntityTypeId and composition.ComponentEntityId = objectNames.EntityId and composition.ComponentEntityVersionId = objectNames.EntityVersionId
");
				}
				// When neither users nor object names filter, a join to a one-row derived table on
				// 1 = 1 is added, which leaves the row set unchanged.
				if (!useUsers && !useObjects)
				{
					commandText.Append(@"		inner join
		(select 1 as Dummy) dummy
		on 1 = 1
");
				}
				commandText.Append(@"))");
			}
			// GROUP BY drops revisions reached through several sub-selects or components before
			// ROW_NUMBER, so each id takes one row number.
			commandText.Append(@") q group by q.EntityId
)
select EntityId from Revisions
where RowNumber between @PageNumber * @PageSize + 1 and @PageNumber * @PageSize + @PageSize
order by RowNumber asc");

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText.ToString()))
			{
				AddModelIdParameter(command, modelId);
				parmManager.SetParameters(command);
				AddParameter(command, "RevisionTypeId", DbType.Int32, revisionTypeId);
				// @UserTypeId is bound only if some query emitted the users join, which is the
				// only place it appears.
				if (queryUsersExists)
					AddParameter(command, "UserTypeId", DbType.Int32, userTypeId);
				if (after.HasValue)
					AddParameter(command, "AfterTimestamp", DbType.DateTime, after.Value);
				if (before.HasValue)
					AddParameter(command, "BeforeTimestamp", DbType.DateTime, before.Value);
				AddParameter(command, "PageNumber", DbType.Int32, pageNumber);
				AddParameter(command, "PageSize", DbType.Int32, pageSize);

				// Revision keys carry an empty type name and the requested revision type id.
				return ReadValues(command, reader =>
				{
					int entityId = (int)reader["EntityId"];
					return new UdmEntityKey(new EntityTypeKey(string.Empty, revisionTypeId), entityId);
				});
			}
		}

		/// <summary>
		/// Pages the model's revisions whose composition includes the given object, whatever
		/// component version it has, numbered by revision id from highest to lowest. The optional
		/// operation filter is a substring LIKE on the revision's ModelEntityVersionDescription,
		/// with parameters from the same manager.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetRevisionsBy(int modelId, int revisionTypeId, int objectTypeId, int objectId, int pageSize, int pageNumber, IEnumerable<Guid> operations)
		{
			QueryParameterManager parmManager = new QueryParameterManager();
			string strOperFilter = parmManager.FormatSequence(operations.Select(op => op.ToString()),
															  "ModelEntityVersionDescription");
			StringBuilder strCommand = new StringBuilder();
			strCommand.Append(@"with Revisions as
(
	select ComponentEntityId, ComponentEntityTypeId, CompoundEntityId, ROW_NUMBER() over (order by CompoundEntityId DESC) as RowNumber from EntityVersionComposition  
	inner join
	(select * from modelEntityVersion) byModel
		on byModel.ModelId=@ModelId and byModel.EntityTypeId = @RevisionTypeId and byModel.EntityId = CompoundEntityId
	where ComponentEntityTypeId = @ObjectTypeId and ComponentEntityId= @ObjectId");
			if (!string.IsNullOrEmpty(strOperFilter))
				strCommand.Append(" and (" + strOperFilter + ")");

			strCommand.Append(@")
	select CompoundEntityId from Revisions
	where RowNumber between @PageNumber * @PageSize + 1 and @PageNumber * @PageSize + @PageSize
	order by RowNumber asc");

			using (IDbCommand command = GetFactory().GetCommandFromSelect(strCommand.ToString()))
			{
				AddModelIdParameter(command, modelId);
				parmManager.SetParameters(command);
				AddParameter(command, "RevisionTypeId", DbType.Int32, revisionTypeId);
				AddParameter(command, "ObjectTypeId", DbType.Int32, objectTypeId);
				AddParameter(command, "ObjectId", DbType.Int32, objectId);
				AddParameter(command, "PageNumber", DbType.Int32, pageNumber);
				AddParameter(command, "PageSize", DbType.Int32, pageSize);

				return ReadValues(command, reader =>
				{
					int entityId = (int)reader["CompoundEntityId"];
					return new UdmEntityKey(new EntityTypeKey(string.Empty, revisionTypeId), entityId);
				});
			}
		}

		/// <summary>
		/// Climbs composition upward from the component version currently in the model. With
		/// rootTypeId 0 it keeps a Step depth and returns the highest ancestor whose version is the
		/// one in the model: if A is in B and B is in C, with both in the model, C at step 2 wins.
		/// Otherwise the climb stops past the first compound of the root type, and the first such
		/// compound present in the model is returned. With no row, FirstOrDefault returns the
		/// type's default value.
		/// </summary>
		UdmEntityKey IUdmCommandEngine.GetRootCompoundKey(int modelId, int entityTypeId, int entityId, int rootTypeId)
		{
			string commandText;
			if (rootTypeId == 0)
				commandText = @"with GetCompoundRoot as (
	select CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId, 1 as Step from EntityVersionComposition
	where ComponentEntityTypeId = @EntityTypeId
		and ComponentEntityId = @EntityId
		and ComponentEntityVersionId = (select EntityVersionId from ModelEntityVersion where ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId)
	union all
	select c.CompoundEntityTypeId, c.CompoundEntityId, c.CompoundEntityVersionId, g.Step + 1 as Step from EntityVersionComposition c
	inner join GetCompoundRoot g
	on c.ComponentEntityTypeId = g.CompoundEntityTypeId
		and c.ComponentEntityId = g.CompoundEntityId
		and c.ComponentEntityVersionId = g.CompoundEntityVersionId
)
select top(1) CompoundEntityTypeId, CompoundEntityId from GetCompoundRoot where exists(select null from ModelEntityVersion where ModelId = @ModelId and EntityTypeId = CompoundEntityTypeId and EntityId = CompoundEntityId and EntityVersionId = CompoundEntityVersionId) order by Step desc;";
			else
				commandText = @"with GetCompoundRoot as (
	select CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId from EntityVersionComposition
	where ComponentEntityTypeId = @EntityTypeId
		and ComponentEntityId = @EntityId
		and ComponentEntityVersionId = (select EntityVersionId from ModelEntityVersion where ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId)
	union all
	select c.CompoundEntityTypeId, c.CompoundEntityId, c.CompoundEntityVersionId as Step from EntityVersionComposition c
	inner join GetCompoundRoot g
	on c.ComponentEntityTypeId = g.CompoundEntityTypeId
		and c.ComponentEntityId = g.CompoundEntityId
		and c.ComponentEntityVersionId = g.CompoundEntityVersionId
	where g.CompoundEntityTypeId <> @RootTypeId
)
select top(1) CompoundEntityTypeId, CompoundEntityId from GetCompoundRoot where CompoundEntityTypeId = @RootTypeId and exists(select null from ModelEntityVersion where ModelId = @ModelId and EntityTypeId = CompoundEntityTypeId and EntityId = CompoundEntityId and EntityVersionId = CompoundEntityVersionId);";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddModelIdParameter(command, modelId);
				AddEntityTypeIdParameter(command, entityTypeId);
				AddEntityIdParameter(command, entityId);
				if (rootTypeId != 0)
					AddParameter(command, "RootTypeId", DbType.Int32, rootTypeId);
				return ReadValues(command, reader =>
				{
					int rootObjectTypeId = (int)reader["CompoundEntityTypeId"];
					int rootObjectId = (int)reader["CompoundEntityId"];
					return new UdmEntityKey(new EntityTypeKey(string.Empty, rootObjectTypeId), rootObjectId);
				}).FirstOrDefault();
			}
		}

		/// <summary>
		/// Returns a recursive query over parent links. Complete follows every level. UntilSameKindExempt never steps
		/// through or returns children of the parent's own type. UntilSameKindIncluded returns those
		/// children but does not descend into them. Any other kind throws.
		/// </summary>
		private static string GetAllChildrenCommand(HierarchyKind hierarchyKind)
		{
			switch (hierarchyKind)
			{
				case HierarchyKind.Complete:
					// The anchor takes the direct children, the entities whose parent link points
					// at the parent, and each recursion step adds the children of the rows found
					// so far. An entity reachable along two paths appears twice; GetAllChildren
					// removes duplicates through ExecuteQueryCommandOfUdmKeys.
					return string.Format(@"with ObjectsInModule as (
	select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr WITH (nolock)
	where ModelId = @ModelId
		and ToEntityTypeId = @ParentTypeId
		and ToEntityId = @ParentId
		and LinkType = {0}
	union all
	select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr WITH (nolock)
	inner join ObjectsInModule obm
	on obm.EntityTypeId = mcr.ToEntityTypeId and obm.EntityId = mcr.ToEntityId
	where mcr.ModelId = @ModelId and mcr.LinkType = {1}
)
select EntityTypeId, EntityId from ObjectsInModule;", PARENT_LINK_TYPE, PARENT_LINK_TYPE);
				case HierarchyKind.UntilSameKindExempt:
					// The type exclusion is in both the anchor and the recursive step, so no row
					// of the parent's type is returned or walked through at any depth.
					return string.Format(@"with ObjectsInModule as (
	select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr WITH (nolock)
	where ModelId = @ModelId
		and ToEntityTypeId = @ParentTypeId
		and ToEntityId = @ParentId
		and FromEntityTypeId <> @ParentTypeId
		and LinkType = {0}
	union all
	select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr WITH (nolock)
	inner join ObjectsInModule obm
	on obm.EntityTypeId = mcr.ToEntityTypeId and obm.EntityId = mcr.ToEntityId
	where mcr.ModelId = @ModelId and mcr.FromEntityTypeId <> @ParentTypeId and mcr.LinkType = {1}
)
select EntityTypeId, EntityId from ObjectsInModule;", PARENT_LINK_TYPE, PARENT_LINK_TYPE);
				case HierarchyKind.UntilSameKindIncluded:
					// The anchor accepts children of the parent's type, but the step only walks
					// from rows of another type and never adds same-typed rows, so those children
					// end the walk at their level.
					return string.Format(@"with ObjectsInModule as (
	select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr WITH (nolock)
	where ModelId = @ModelId
		and ToEntityTypeId = @ParentTypeId
		and ToEntityId = @ParentId
		and LinkType = {0}
	union all
	select mcr.FromEntityTypeId as EntityTypeId, mcr.FromEntityId as EntityId from ModelCrossReference mcr WITH (nolock)
	inner join (select * from ObjectsInModule where EntityTypeId != @ParentTypeId) obm
	on obm.EntityTypeId = mcr.ToEntityTypeId and obm.EntityId = mcr.ToEntityId
	where mcr.ModelId = @ModelId and mcr.FromEntityTypeId <> @ParentTypeId and mcr.LinkType = {1}
)
select EntityTypeId, EntityId from ObjectsInModule;", PARENT_LINK_TYPE, PARENT_LINK_TYPE);
				default:
					throw new ArgumentOutOfRangeException(nameof(hierarchyKind));
			}
		}

		/// <summary>
		/// Keys come back without duplicates because ExecuteQueryCommandOfUdmKeys applies Distinct.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetAllChildren(int modelId, int parentTypeId, int parentId, HierarchyKind hierarchyKind)
		{
			return ExecuteQueryCommandOfUdmKeys(modelId,
				GetAllChildrenCommand(hierarchyKind),
				new QueryParm("ParentTypeId", DbType.Int32, parentTypeId),
				new QueryParm("ParentId", DbType.Int32, parentId));
		}
		#endregion

		#region Maintenance
		/// <summary>
		/// Matches the exact name across every stored version of the type, regardless of model, so
		/// one entity can appear once per version.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetKeysByName(int entityTypeId, string name)
		{
			string commandText = @"SELECT EntityTypeId, EntityId, EntityVersionId, EntityVersionName
FROM EntityVersion WITH (NOLOCK)
WHERE EntityTypeId = @EntityTypeId AND EntityVersionName = @EntityVersionName";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddEntityTypeIdParameter(command, entityTypeId);
				AddParameter(command, "EntityVersionName", DbType.String, name);

				return ReadValues(command, reader => new EntityValue
				{
					Properties =
						{
							["EntityTypeId"] = (int)reader["EntityTypeId"],
							["EntityId"] = (int)reader["EntityId"],
							["EntityVersionId"] = (int)reader["EntityVersionId"],
							["EntityVersionName"] = (string) reader["EntityVersionName"]
						}
				});
			}
		}

		/// <summary>
		/// Prefix match done with LEFT and LEN instead of LIKE, so %, _ and [ in partialName are
		/// literal: "Cust" matches "Customer". LEN ignores trailing spaces in the prefix.
		/// Non-versionable types are limited to version 1, giving one row per entity.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.GetKeysByPartialName(int entityTypeId, string partialName, bool isVersionable)
		{
			string commandText = @"SELECT EntityTypeId, EntityId, EntityVersionId, EntityVersionName, EntityVersionProperties
FROM EntityVersion WITH (NOLOCK)
WHERE EntityTypeId = @EntityTypeId
AND LEFT(EntityVersionName, LEN(@EntityVersionName)) = @EntityVersionName";

			if (!isVersionable)
				commandText += "\r\nAND EntityVersionId = 1";

			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				AddEntityTypeIdParameter(command, entityTypeId);
				AddParameter(command, "EntityVersionName", DbType.String, partialName);

				return ReadValues(command, reader => new EntityValue
				{
					Properties =
						{
							["EntityTypeId"] = (int)reader["EntityTypeId"],
							["EntityId"] = (int)reader["EntityId"],
							["EntityVersionId"] = (int)reader["EntityVersionId"],
							["EntityVersionName"] = (string) reader["EntityVersionName"],
							["EntityVersionProperties"] = (string) reader["EntityVersionProperties"]
						}
				});
			}
		}

		/// <summary>
		/// "[" must be escaped first: escaping "%" to "[%]" first would let the "[" pass turn it
		/// into "[[]%]". With this order "50%_x" becomes "50[%][_]x".
		/// </summary>
		private static readonly string[] wildcards = new string[] { "[", "%", "_" };

		private static string EscapeItem(string item)
		{
			// Escape LIKE wildcards in each item; values are passed as parameters.
			string newItem = item;

			foreach (string wildcard in wildcards)
				newItem = newItem.Replace(wildcard, "[" + wildcard + "]");
			return newItem;
		}

		/// <summary>
		/// Builds an IN predicate from ints: [4,9] with "EntityId" gives "EntityId in (4,9) ", with
		/// a trailing space for the next fragment.
		/// </summary>
		private static string FormatIntSequence(IEnumerable<int> sequence, string attribute)
		{
			string sep = "";
			StringBuilder commandList = new StringBuilder();

			commandList.Append(attribute).Append(" in (");

			foreach (int item in sequence)
			{
				commandList.Append(sep);
				commandList.Append(item);

				sep = ",";
			}
			commandList.Append(") ");
			return commandList.ToString();
		}

		/// <summary>
		/// Finds the model's compound entities of the given types whose current version lists a
		/// component version that the model does not hold for that component.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetEntitiesWithWrongComponentVersionInModelEntityVersion(int modelId, IEnumerable<int> types)
		{
			return ExecuteQueryCommandOfUdmKeys(modelId,
				$@"select mev.* from ModelEntityVersion mev WITH (nolock), EntityVersionComposition evc WITH (nolock)
	where mev.ModelId = @ModelId
	and mev.EntityTypeId in ({GetStrEntityTypes(types)})
	and evc.CompoundEntityTypeId = mev.EntityTypeId
	and evc.CompoundEntityId = mev.EntityId
	and evc.CompoundEntityVersionId = mev.EntityVersionId
	and not exists
	(
		select * from ModelEntityVersion mev2 WITH (nolock)
		where mev2.ModelId = mev.ModelId
		and mev2.EntityTypeId = evc.ComponentEntityTypeId
		and mev2.EntityId = evc.ComponentEntityId
		and mev2.EntityVersionId = evc.ComponentEntityVersionId
	)");
		}

		/// <summary>
		/// Flags properties whose ModelEntityPropertyId is above the EntityTypeLastObjectId
		/// recorded for the type named 'Udm.Types.Property'.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetEntitiesWithInvalidModelEntityProperties(int modelId, IEnumerable<int> types)
		{
			return ExecuteQueryCommandOfUdmKeys(modelId, $@"select * from ModelEntityProperty WITH (nolock)
where ModelId = @ModelId and EntityTypeId in ({GetStrEntityTypes(types)}) and
ModelEntityPropertyId > (select EntityTypeLastObjectId from EntityType WITH (nolock) where EntityTypeName = 'Udm.Types.Property')");
		}

		private IEnumerable<UdmEntityKey> ExecuteQueryCommandOfUdmKeys(int modelId, string commandText, params QueryParm[] queryParms)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				if (modelId > 0)
					AddModelIdParameter(command, modelId);
				foreach (QueryParm parm in queryParms)
					AddParameter(command, parm.Name, parm.DbType, parm.Value);
				return ReadValues(command, data => new UdmEntityKey(new EntityTypeKey(string.Empty, (int)data["EntityTypeId"]), (int)data["EntityId"])).Distinct().ToList();
			}
		}

		/// <summary>
		/// Model rows whose version has no row in EntityVersion; the skip delegate never skips, so
		/// every row becomes a (model, version key) pair.
		/// </summary>
		IEnumerable<(int modelId, EntityVersionKey versionKey)> IUdmCommandEngine.GetEntitiesWithModelIntegrityIssues()
		{
			return ReadValues("\r\n\tselect ModelId, EntityTypeId, EntityId, EntityVersionId from ModelEntityVersion mev\r\n\twhere not exists(select 1 from EntityVersion ev where ev.EntityTypeId = mev.EntityTypeId and ev.EntityId = mev.EntityId and ev.EntityVersionId = mev.EntityVersionId)\r\n",
				(data) => false,
				(data) =>
				{
					int modelId = (int)data["ModelId"];
					int objectTypeId = (int)data["EntityTypeId"];
					int objectId = (int)data["EntityId"];
					int versionId = (int)data["EntityVersionId"];
					return (modelId, new EntityVersionKey(new UdmEntityKey(new EntityTypeKey(string.Empty, objectTypeId), objectId), versionId));
				});
		}

		/// <summary>
		/// Compositions whose compound version is missing, or whose component is missing; a
		/// component version of 0 counts as present when any version of that component exists.
		/// DISTINCT reports each compound version once.
		/// </summary>
		IEnumerable<EntityVersionKey> IUdmCommandEngine.GetEntitiesWithCompositionIntegrityIssues()
		{
			return ReadValues("\r\nselect distinct * from\r\n(\r\n\tselect CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId from EntityVersionComposition evc\r\n\twhere not exists(select * from EntityVersion ev where ev.EntityTypeId = evc.CompoundEntityTypeId and ev.EntityId = evc.CompoundEntityId and ev.EntityVersionId = evc.CompoundEntityVersionId)\r\n\tunion all\r\n\tselect CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId from EntityVersionComposition evc\r\n\twhere not exists(select * from EntityVersion ev where ev.EntityTypeId = evc.ComponentEntityTypeId and ev.EntityId = evc.ComponentEntityId and (ev.EntityVersionId = evc.ComponentEntityVersionId or evc.ComponentEntityVersionId = 0))\r\n) wrongevc",
				(data) => false,
				(data) =>
				{
					int objectTypeId = (int)data["CompoundEntityTypeId"];
					int objectId = (int)data["CompoundEntityId"];
					int versionId = (int)data["CompoundEntityVersionId"];
					return new EntityVersionKey(new UdmEntityKey(new EntityTypeKey(string.Empty, objectTypeId), objectId), versionId);
				});
		}

		/// <summary>
		/// Entities whose EntityLastVersionId is below the highest version id actually stored for
		/// them.
		/// </summary>
		IEnumerable<UdmEntityKey> IUdmCommandEngine.GetEntitiesWithInvalidLastVersionId()
		{
			return ExecuteQueryCommandOfUdmKeys(-1,
				"select e.EntityTypeId, e.EntityId from Entity e inner join\r\n(select EntityTypeId, EntityId, MAX(EntityVersionId) as MaxEntityVersionId from EntityVersion group by EntityTypeId, EntityId) ev\r\non e.EntityTypeId = ev.EntityTypeId and e.EntityId = ev.EntityId\r\nwhere e.EntityLastVersionId < ev.MaxEntityVersionId");
		}

		/// <summary>
		/// Types whose EntityTypeLastObjectId is below the highest entity id found in either Entity
		/// or EntityVersion.
		/// </summary>
		IEnumerable<int> IUdmCommandEngine.GetEntityTypesWithInvalidLastObjectId()
		{
			return ReadValues<int>("select et.EntityTypeId from EntityType et inner join\r\n(select EntityTypeId, MAX(MaxEntityId) MaxEntityId from (\r\nselect EntityTypeId, MAX(EntityId) as MaxEntityId from Entity group by EntityTypeId\r\nunion all\r\nselect EntityTypeId, MAX(EntityId) as MaxEntityId from EntityVersion group by EntityTypeId\r\n) e group by e.EntityTypeId) e\r\non et.EntityTypeId = e.EntityTypeId\r\nwhere et.EntityTypeLastObjectId < e.MaxEntityId",
				0);
		}

		/// <summary>
		/// Reads fragmentation for indexes on user tables (type 'U'), skipping heaps (index_id 0),
		/// at or above minReorganize. With minReorganize 10 and minRebuild 30, an index at 12% is
		/// marked Reorganize, one at 45% Rebuild, and one at 5% is not listed.
		/// </summary>
		IEnumerable<EntityValue> IUdmCommandEngine.CheckIndexesFragmentation(int minReorganize, int minRebuild)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"select o.name as TableName, i.name as IndexName, ips.avg_fragmentation_in_percent as Fragmentation from sys.objects o inner join sys.indexes i on
o.object_id = i.object_id inner join sys.dm_db_index_physical_stats (db_id(), NULL, NULL, NULL, NULL) as ips on
i.object_id = ips.object_id and i.index_id = ips.index_id
where o.type = 'U' and i.index_id > 0 and avg_fragmentation_in_percent >= @MinFragmentation;"))
			{
				AddParameter(command, "MinFragmentation", DbType.Int32, minReorganize);
				return ReadValues(command, data =>
					new EntityValue
					{
						Properties =
						{
							["Table"] = data["TableName"],
							["Index"] = data["IndexName"],
							["Action"] = data.GetDouble(data.GetOrdinal("Fragmentation")) < minRebuild ? "Reorganize" : "Rebuild"
						}
					});
			}
		}

		void IUdmCommandEngine.FixIndexesFragmentation(int minReorganize, int minRebuild)
		{
			// ToList reads all results before any ALTER INDEX runs, so the reader is finished
			// before the maintenance commands start.
			foreach (EntityValue value in Engine.CheckIndexesFragmentation(minReorganize, minRebuild).ToList())
			{
				// Doubling "]" keeps the names valid inside the [..] identifier quoting of the
				// ALTER statement.
				string table = ((string)value.Properties["Table"]).Replace("]", "]]");
				string index = ((string)value.Properties["Index"]).Replace("]", "]]");
				string sql;
				if ((string)value.Properties["Action"] == "Reorganize")
					sql = string.Format(@"ALTER INDEX [{1}] ON [{0}] REORGANIZE;", table, index);
				else
					sql = string.Format(@"ALTER INDEX [{1}] ON [{0}] REBUILD WITH (FILLFACTOR = 80)", table, index);
				using (IDbCommand command = GetFactory().GetCommandFromSelect(sql))
				{
					// Index maintenance can run long, so the timeout is raised to at least 1800
					// seconds and a longer existing timeout is kept.
					if (command.CommandTimeout < 1800)
						command.CommandTimeout = 1800;
					command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Deletes exactly the composition rows the composition integrity query reports, joining on
		/// all six columns, and returns the number of rows deleted.
		/// </summary>
		int IUdmCommandEngine.FixCompositionThatFailsIntegrity()
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"delete from EntityVersionComposition from EntityVersionComposition evc inner join
(
	select * from EntityVersionComposition evc where not exists(select * from EntityVersion ev where ev.EntityTypeId = evc.CompoundEntityTypeId and ev.EntityId = evc.CompoundEntityId and ev.EntityVersionId = evc.CompoundEntityVersionId)
	union all
	select * from EntityVersionComposition evc where not exists(select * from EntityVersion ev where ev.EntityTypeId = evc.ComponentEntityTypeId and ev.EntityId = evc.ComponentEntityId and (ev.EntityVersionId = evc.ComponentEntityVersionId or evc.ComponentEntityVersionId = 0))
) wrongevc
on evc.ComponentEntityTypeId = wrongevc.ComponentEntityTypeId and evc.ComponentEntityId = wrongevc.ComponentEntityId and evc.ComponentEntityVersionId = wrongevc.ComponentEntityVersionId and evc.CompoundEntityTypeId = wrongevc.CompoundEntityTypeId and evc.CompoundEntityId = wrongevc.CompoundEntityId and evc.CompoundEntityVersionId = wrongevc.CompoundEntityVersionId"))
			{
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Points each model row whose version is missing at the nearest existing version: the
		/// smallest one above the stored id, or else the largest one below it. With a stored 5 and
		/// existing 3, 4, 7 and 9 the row becomes 7; with only 2 and 3 it becomes 3. Rows whose
		/// entity has no versions at all stay as they are. It returns the number of rows updated.
		/// </summary>
		int IUdmCommandEngine.FixModelVersionThatFailsIntegrity()
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"update ModelEntityVersion set EntityVersionId = toFix.FixedEntityVersionId from ModelEntityVersion mev inner join (
	select mev.ModelId, mev.EntityTypeId, mev.EntityId, mev.EntityVersionId, coalesce(min(min_ev.EntityVersionId), max(max_ev.EntityVersionId)) as FixedEntityVersionId from (
		(select ModelId, EntityTypeId, EntityId, EntityVersionId from ModelEntityVersion mev where not exists (select 1 from EntityVersion ev where ev.EntityTypeId = mev.EntityTypeId and ev.EntityId = mev.EntityId and ev.EntityVersionId = mev.EntityVersionId)) mev
		left join
		(select EntityTypeId, EntityId, EntityVersionId from EntityVersion) min_ev
		on mev.EntityTypeId = min_ev.EntityTypeId and mev.EntityId = min_ev.EntityId and mev.EntityVersionId < min_ev.EntityVersionId
		left join
		(select EntityTypeId, EntityId, EntityVersionId from EntityVersion) max_ev
		on mev.EntityTypeId = max_ev.EntityTypeId and mev.EntityId = max_ev.EntityId and mev.EntityVersionId > max_ev.EntityVersionId
	)
	group by mev.ModelId, mev.EntityTypeId, mev.EntityId, mev.EntityVersionId
) toFix
on mev.ModelId = toFix.ModelId and mev.EntityTypeId = toFix.EntityTypeId and mev.EntityId = toFix.EntityId
where toFix.FixedEntityVersionId is not null"))
			{
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Finds compound versions that list the same component entity at more than one version,
		/// and reports every row other than the one with the highest component version. The result
		/// maps each compound version key to the component types involved, once per extra row.
		/// </summary>
		MultiDictionary<EntityVersionKey, EntityTypeKey> IUdmCommandEngine.GetEntitiesWithDuplicateComponents(IEnumerable<int> types)
		{
			string commandText = string.Format(@" select A.*, B.CorrectComponentVersion from EntityVersionComposition A WITH (nolock), 
		(select
			CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId, 
			ComponentEntityTypeId, ComponentEntityId,
			MAX(ComponentEntityVersionId) as CorrectComponentVersion
			from EntityVersionComposition WITH (nolock)
			group by
			CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId, 
			ComponentEntityTypeId, ComponentEntityId
			having COUNT(*) > 1) B

	where A.CompoundEntityTypeId in ({0})
	and A.CompoundEntityTypeId = B.CompoundEntityTypeId
	and A.CompoundEntityId = B.CompoundEntityId
	and A.CompoundEntityVersionId = B.CompoundEntityVersionId
	and A.ComponentEntityTypeId = B.ComponentEntityTypeId
	and A.ComponentEntityId = B.ComponentEntityId
	and A.ComponentEntityVersionId <> B.CorrectComponentVersion",
					   GetStrEntityTypes(types));

			MultiDictionary<EntityVersionKey, EntityTypeKey> result = new MultiDictionary<EntityVersionKey, EntityTypeKey>();
			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			using (IDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					int compoundEntityTypeId = (int)reader["CompoundEntityTypeId"];
					int compoundEntityId = (int)reader["CompoundEntityId"];
					int compoundEntityVersionId = (int)reader["CompoundEntityVersionId"];
					int componentEntityTypeId = (int)reader["ComponentEntityTypeId"];
					EntityVersionKey compoundVersionKey = new EntityVersionKey(new UdmEntityKey(new EntityTypeKey(string.Empty, compoundEntityTypeId), compoundEntityId), compoundEntityVersionId);
					EntityTypeKey componentTypeKey = new EntityTypeKey(string.Empty, componentEntityTypeId);
					result.Add(compoundVersionKey, componentTypeKey);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the same rows the duplicate-component check reports, leaving only the highest
		/// component version per compound version and component entity.
		/// </summary>
		void IUdmCommandEngine.FixEntitiesWithDuplicateComponents(IEnumerable<int> types)
		{
			string commandText = string.Format(@"delete from EntityVersionComposition from
		(select
			CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId, 
			ComponentEntityTypeId, ComponentEntityId,
			MAX(ComponentEntityVersionId) as CorrectComponentVersion
			from EntityVersionComposition WITH (nolock)
			group by
			CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId, 
			ComponentEntityTypeId, ComponentEntityId
			having COUNT(*) > 1) B
	where EntityVersionComposition.CompoundEntityTypeId in ({0})
	and EntityVersionComposition.CompoundEntityTypeId = B.CompoundEntityTypeId
	and EntityVersionComposition.CompoundEntityId = B.CompoundEntityId
	and EntityVersionComposition.CompoundEntityVersionId = B.CompoundEntityVersionId
	and EntityVersionComposition.ComponentEntityTypeId = B.ComponentEntityTypeId
	and EntityVersionComposition.ComponentEntityId = B.ComponentEntityId
	and EntityVersionComposition.ComponentEntityVersionId <> B.CorrectComponentVersion",
					   GetStrEntityTypes(types));
			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Sets every Insert history entry stamped at or before referenceDate to the earliest of
		/// referenceDate, the oldest EntityVersion timestamp and the oldest history timestamp. MIN
		/// ignores the NULL an empty table gives, so referenceDate alone is used in that case.
		/// </summary>
		void IUdmCommandEngine.FixHistoryTimestamp(DateTime referenceDate)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"update ModelEntityHistory set
HistoryTimestamp = (select MIN([Timestamp]) from (select @ReferenceTimestamp as [Timestamp] union select MIN(EntityVersionTimestamp) as [Timestamp] from EntityVersion union select MIN(HistoryTimestamp) as [Timestamp] from ModelEntityHistory) MinTS)
where HistoryTimestamp <= @ReferenceTimestamp and HistoryOperation = @HistoryOp"))
			{
				AddParameter(command, "ReferenceTimestamp", DbType.DateTime, referenceDate);
				AddParameter(command, "HistoryOp", DbType.Int32, HistoryOperation.Insert);
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Raises EntityLastVersionId to the highest stored version id, for the rows
		/// GetEntitiesWithInvalidLastVersionId reports.
		/// </summary>
		void IUdmCommandEngine.FixEntitiesWithInvalidLastVersionId()
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"update Entity set EntityLastVersionId = MaxEntityVersionId from Entity e inner join
(select EntityTypeId, EntityId, MAX(EntityVersionId) as MaxEntityVersionId from EntityVersion group by EntityTypeId, EntityId) ev
on e.EntityTypeId = ev.EntityTypeId and e.EntityId = ev.EntityId
where e.EntityLastVersionId < ev.MaxEntityVersionId"))
			{
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Raises EntityTypeLastObjectId to the highest entity id seen in Entity or EntityVersion,
		/// for the types GetEntityTypesWithInvalidLastObjectId reports.
		/// </summary>
		void IUdmCommandEngine.FixEntityTypesWithInvalidLastObjectId()
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(@"update EntityType set EntityTypeLastObjectId = MaxEntityId from EntityType et inner join
(select EntityTypeId, MAX(MaxEntityId) MaxEntityId from (
select EntityTypeId, MAX(EntityId) as MaxEntityId from Entity group by EntityTypeId
union all
select EntityTypeId, MAX(EntityId) as MaxEntityId from EntityVersion group by EntityTypeId
) e group by e.EntityTypeId) e
on et.EntityTypeId = e.EntityTypeId
where et.EntityTypeLastObjectId < e.MaxEntityId"))
			{
				command.ExecuteNonQuery();
			}
		}
		#endregion

		private IEnumerable<int> AllModels()
		{
			return ReadValues<int>("select ModelId from UdmModel (nolock)", 0);
		}

		/// <summary>
		/// Reads one column by position and skips DBNull values, so callers see only non-null
		/// values cast to TData.
		/// </summary>
		private IEnumerable<TData> ReadValues<TData>(string commandText, int fieldIndex)
		{
			return ReadValues(commandText, data => data.IsDBNull(fieldIndex), data => (TData)data[fieldIndex]);
		}

		/// <summary>
		/// This overload owns the command it creates and sets the shared command timeout, which
		/// command-based callers set themselves or leave at the factory default.
		/// </summary>
		private IEnumerable<TData> ReadValues<TData>(string commandText, Func<IDataReader, bool> shouldSkip, Func<IDataReader, TData> reader)
		{
			using (IDbCommand command = GetFactory().GetCommandFromSelect(commandText))
			{
				command.CommandTimeout = SqlBaseHandler.CommandTimeout;
				return ReadValues(command, shouldSkip, reader);
			}
		}

		private static IEnumerable<TData> ReadValues<TData>(IDbCommand command, Func<IDataReader, TData> reader)
		{
			return ReadValues(command, data => false, reader);
		}

		/// <summary>
		/// Rows are produced by an iterator: the reader opens on the first MoveNext and closes when
		/// enumeration ends or the enumerator is disposed.
		/// </summary>
		private static IEnumerable<TData> ReadValues<TData>(IDbCommand command, Func<IDataReader, bool> shouldSkip, Func<IDataReader, TData> reader)
		{
			using (IDataReader data = command.ExecuteReader())
			{
				while (data.Read())
				{
					if (!shouldSkip(data))
						yield return reader(data);
				}
			}
		}

		
		/// <summary>
		/// A name, type and value kept together so extra parameters can be passed through params
		/// arrays and bound later by AddParameter.
		/// </summary>
		private class QueryParm
		{
			public QueryParm(string name, DbType dbType, object value)
			{
				Name = name;
				DbType = dbType;
				Value = value;
			}

			public string Name { get; }

			public DbType DbType { get; }

			public object Value { get; }
		}

		private class QueryParameterManager
		{
			private List<KeyValuePair<string, string>> CommandParameters { get; } = new List<KeyValuePair<string, string>>();
			private int CountParameters { get; set; } = 0;

			private string AddCommandParameter(string namePrefix, string parmValue)
			{
				// SQL expects parm name like @parmName
				string parmName = $"@{namePrefix}{CountParameters}";
				CountParameters++;
				CommandParameters.Add(new KeyValuePair<string, string>(parmName, parmValue));
				return parmName;
			}
			/// <summary>
			/// Must run after every FormatSequence call for the same command text; all values are
			/// bound as strings.
			/// </summary>
			public void SetParameters(IDbCommand command)
			{
				foreach (KeyValuePair<string, string> parmCommand in CommandParameters)
					SQLCommands.AddParameter(command, parmCommand.Key, DbType.String, parmCommand.Value);
			}
			/// <summary>
			/// An empty sequence gives an empty string and adds no parameters, which callers read
			/// as "no filter".
			/// </summary>
			public string FormatSequence(IEnumerable<string> sequence, string attribute)
			{
				string sep = "";
				StringBuilder commandFormat = new StringBuilder();
				foreach (string item in sequence)
				{
					string wildItem = $"%{SQLCommands.EscapeItem(item)}%";

					// Parm name like @UserName0 , @UserName1, ... Need distinct parm names for each item
					string parmName = AddCommandParameter(attribute, wildItem);

					commandFormat.Append(sep);
					commandFormat.Append(attribute).Append(" like ");
					commandFormat.Append(parmName);
					sep = " OR ";
				}
				return commandFormat.ToString();
			}
		}

	}
}
