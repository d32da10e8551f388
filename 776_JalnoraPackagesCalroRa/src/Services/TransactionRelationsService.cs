/*
 * Derives relations between transactions, and between transaction levels, from the subordination
 * and superordination links of the tables behind their levels. The pairwise and per-transaction
 * queries are lazy iterators over TableFunctions. Level relations are gathered eagerly, and
 * BuildLevelRelation orders both sides into super and sub, picks a group and pairs inferred
 * attributes. Lookup failures are swallowed, so they drop only the affected relations. Save and
 * delete events for transactions and groups are routed to InvalidateCaches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Common.Collections;
using Jalnora.Common.Messages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Events;

using Jalnora.Udm.Architecture.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Elderen.Common.Layers;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Services;

using EvvoVo;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("FBB56744-7318-4b60-AAF1-5188CF7E138F")]
	class TransactionRelationsService : AbstractService, ITransactionRelationsService
	{
		[EventSubscription(@"event://KnowledgeBase/AfterSaveKBObject")]
		[EventSubscription(@"event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnSavedKBObject(object sender, KBObjectEventArgs args)
		{
			// Only transaction and group keys reach InvalidateCaches; events for any other object
			// type are ignored.
			if (args.Key.Type == ObjClass.Transaction || args.Key.Type == ObjClass.Group)
				InvalidateCaches();
		}

		static void InvalidateCaches()
		{
		}

		public IEnumerable<TransactionRelation> GetRelations(KBModel model, IEnumerable<Transaction> transactions)
		{
			return GetRelations(model, transactions, 0);
		}

		public IEnumerable<TransactionRelation> GetRelations(KBModel model, IEnumerable<Transaction> transactions, int onlyThis)
		{
			// Ids of transactions already used as pivot are skipped as candidates, so each
			// unordered pair is visited once. onlyThis limits the pivots the same way it does for
			// tables.
			Hashtable processedIds = new Hashtable();
			foreach (Transaction pivot in transactions)
			{
				if (onlyThis == 0 || pivot.Id == onlyThis)
				{
					if (!processedIds.ContainsKey(pivot.Id))
					{
						processedIds.Add(pivot.Id, pivot.Id);
						// The first level's table Id is kept because at every later pivot level,
						// candidates' first levels are still compared against it.
						bool isPivotFirst = true;
						int pivotFirstLevelTableId = 0;
						foreach (TransactionLevel pivotLevel in pivot.Structure.GetLevels())
						{
							Table pivotLevelTable = pivotLevel.AssociatedTable;
							int pivotLevelTableId = pivotLevelTable.Id;
							if (isPivotFirst)
								pivotFirstLevelTableId = pivotLevelTableId;

							foreach (Transaction candidate in transactions)
							{
								if (pivot != candidate && !processedIds.ContainsKey(candidate.Id))
								{
									bool isCandidateFirst = true;
									// For one pivot level and one candidate, at most one relation
									// is yielded, because every branch that yields also ends this
									// loop.
									foreach (TransactionLevel candidateLevel in candidate.Structure.GetLevels())
									{
										bool found = false;
										Table candidateLevelTable = candidateLevel.AssociatedTable;
										int candidateLevelTableId = candidateLevelTable.Id;

										// When both first levels share a table, the pair is
										// collateral. It is reported once, at the pivot's first
										// level, and at later pivot levels the same match just
										// breaks, so that candidate gets no other relation.
										if (isCandidateFirst && candidateLevelTableId == pivotFirstLevelTableId)
										{
											if (isPivotFirst)
											{
												TransactionRelation collaterateRelation = new TransactionRelation();
												collaterateRelation.FromTransaction = pivot.Key;
												collaterateRelation.ToTransaction = candidate.Key;
												collaterateRelation.RelationKind = RelationCardinality.Collaterate;

												yield return collaterateRelation;
												break; //Una sola relacion colateral entre ambos.
											}
											else
											{
												break;
											}
										}
										// The candidate level lists the pivot level's table as a
										// superordinate. This gives OneToMany when both are first
										// levels and OneToOne otherwise; for example, pivot first
										// level on table 10 and candidate first level on a table
										// under 10 gives OneToMany.
										foreach (TableRelation chkRelation in TableFunctions.GetSuperordinatedTables(candidateLevel.AssociatedTable))
										{
											if (chkRelation.RelatedTable.Id == pivotLevelTableId)
											{
												TransactionRelation supRelation = new TransactionRelation();
												supRelation.FromTransaction = pivot.Key;
												supRelation.ToTransaction = candidate.Key;
												supRelation.RelationKind = isPivotFirst && isCandidateFirst ? RelationCardinality.OneToMany : RelationCardinality.OneToOne;

												yield return supRelation;
												found = true;
												break;
											}
										}
										if (found)
											break;

										// This reverse check runs only when the previous one found
										// nothing. It gives ManyToOne between two first levels and
										// OneToOne otherwise, and the pivot stays FromTransaction.
										foreach (TableRelation chkRelation in TableFunctions.GetSuperordinatedTables(pivotLevel.AssociatedTable))
										{
											if (chkRelation.RelatedTable.Id == candidateLevelTableId)
											{
												TransactionRelation supRelation = new TransactionRelation();
												supRelation.FromTransaction = pivot.Key;
												supRelation.ToTransaction = candidate.Key;
												supRelation.RelationKind = isPivotFirst && isCandidateFirst ? RelationCardinality.ManyToOne : RelationCardinality.OneToOne;

												yield return supRelation;
												found = true;
												break;
											}
										}
										if (found)
											break;

										// This is cleared only after a level matched nothing, so
										// the collateral test applies to the candidate's first
										// level alone.
										isCandidateFirst = false;
									}
								}
							}
							isPivotFirst = false;
						}
						if (onlyThis != 0)
							break;
					}
				}
			}
		}

		public IEnumerable<TransactionRelation> GetRelations(KBModel model, EntityKey trnKey)
		{
			// Levels whose table the tables service cannot find are skipped. Results are not
			// de-duplicated, so a transaction reached through several tables is yielded more than
			// once.
			Transaction thisTrn = Transaction.Get(model, trnKey.Id);
			foreach (TransactionLevel level in thisTrn.Structure.GetLevels())
			{
				Table table = CalroRaServices.Tables.GetAssociatedTable(model, trnKey, level.Id);
				if (table != null)
				{
					foreach (TableRelation r in TableFunctions.GetSubordinatedTables(table))
					{
						TransactionRelation subRelation = null;
						// The relation is built inside try and yielded after it, because C#
						// forbids yield return in a try block that has a catch. Any exception,
						// including relatedTrn.Key throwing when no transaction is found, drops
						// only this table's relation.
						try
						{
							Transaction relatedTrn = TableFunctions.GetBestAssociatedTransaction(model, r.RelatedTable.Key);
							TransactionRelation subRelationTmp = new TransactionRelation();
							subRelationTmp.FromTransaction = trnKey;
							subRelationTmp.ToTransaction = relatedTrn.Key;
							// A table whose best transaction is this same transaction produces no
							// self-relation.
							if (subRelationTmp.ToTransaction.Id != trnKey.Id)
							{
								subRelationTmp.RelationKind = RelationCardinality.OneToMany;
								subRelation = subRelationTmp;
							}
						}
						catch { }

						if (subRelation != null)
							yield return subRelation;
					}

					// Mirrors the loop above: superordinate tables give ManyToOne relations, with
					// the same self-exclusion and exception handling.
					foreach (TableRelation r in TableFunctions.GetSuperordinatedTables(table))
					{
						TransactionRelation supRelation = null;
						try
						{
							Transaction relatedTrn = TableFunctions.GetBestAssociatedTransaction(model, r.RelatedTable.Key);
							TransactionRelation supRelationTmp = new TransactionRelation();
							supRelationTmp.FromTransaction = trnKey;
							supRelationTmp.ToTransaction = relatedTrn.Key;
							if (supRelationTmp.ToTransaction.Id != trnKey.Id)
							{
								supRelationTmp.RelationKind = RelationCardinality.ManyToOne;
								supRelation = supRelationTmp;
							}
						}
						catch { }

						if (supRelation != null)
							yield return supRelation;
					}
				}
			}
		}

		
		public IEnumerable<TransactionLevelRelation> GetLevelSubordinations(TransactionLevel trnLevel)
		{
			return GetLevelRelations(trnLevel, RelationType.Subordination);
		}

		public IEnumerable<TransactionLevelRelation> GetLevelSuperordinations(TransactionLevel trnLevel)
		{
			return GetLevelRelations(trnLevel, RelationType.Superordination);
		}


		public IEnumerable<TransactionLevelRelation> GetLevelRelations(TransactionLevel trnLevel, RelationType type)
		{
			// Unlike the other queries here, this fills a list eagerly, so every lookup happens
			// during the call.
			List<TransactionLevelRelation> retVal = new List<TransactionLevelRelation>();
			foreach (TableRelation tableRelation in trnLevel.AssociatedTable.GetRelatedTables(type))
			{
				// A related table counts only when this level contains the relation's base
				// attributes.
				if (trnLevel.ContainsAttributes(tableRelation.BaseAttributes, true))
				{
					// An exception drops the remaining transactions of this table relation, but
					// relations already added for it stay in the result.
					try
					{
						foreach (Transaction relatedTrn in tableRelation.RelatedTable.AssociatedTransactions)
						{
							TransactionLevel relatedTrnLevel = relatedTrn.Structure.GetLevelOfTable(tableRelation.RelatedTable);
							if (relatedTrnLevel != null)
							{
								TransactionLevelRelation relation = BuildLevelRelation(tableRelation, trnLevel, relatedTrnLevel);
								retVal.Add(relation);
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return retVal;
		}

		private static TransactionLevelRelation BuildLevelRelation(TableRelation tableRelation, TransactionLevel trnLevel, TransactionLevel relatedTrnLevel)
		{
			TransactionLevelRelation retVal = new TransactionLevelRelation(trnLevel, relatedTrnLevel, tableRelation);

			TransactionLevel superLevel, subLevel;
			// Sorts the two levels, and below them the two attribute lists, into super and sub
			// sides according to the relation type.
			GetRelationSide<TransactionLevel>(retVal.RelationType, retVal.BaseLevel, retVal.RelatedLevel, out superLevel, out subLevel);

			IList<Attribute> baseRelAtts, relatedRelAtts;
			GetRelationSide<IList<Attribute>>(retVal.RelationType, tableRelation.BaseAttributes, tableRelation.RelatedAttributes, out baseRelAtts, out relatedRelAtts);

			IList<Attribute> superInferredAtts, subInferredAtts;
			Group relationGroup;
			GetLevelSubordinationAttributes(superLevel, subLevel, baseRelAtts, relatedRelAtts, out superInferredAtts, out subInferredAtts, out relationGroup);
			if (relationGroup != null)
				retVal.GroupRelation = relationGroup;

			// Both lists are filled in pairs, so index i matches across them. The base level's
			// attribute always comes first: under Subordination the base is the super side, and
			// otherwise it is the sub side.
			for (int i = 0; i < superInferredAtts.Count; i++)
			{
				AttributeRelation attRel;
				if (retVal.RelationType == RelationType.Subordination)
					attRel = new AttributeRelation(superInferredAtts[i], subInferredAtts[i]);
				else
					attRel = new AttributeRelation(subInferredAtts[i], superInferredAtts[i]);
				retVal.InferredAttributes.Add(attRel);
			}
			
			return retVal;
		}

		private static void GetLevelSubordinationAttributes(TransactionLevel superLevel, TransactionLevel subLevel, IList<Attribute> superKeyAtts, IList<Attribute> subKeyAtts, out IList<Attribute> superInferredAtts, out IList<Attribute> subInferredAtts, out Group relationGroup)
		{
			bool differ = false;
			// Compares the keys position by position, and any difference leads to the group
			// branch. The index access assumes subKeyAtts is at least as long as superKeyAtts.
			for (int i = 0; i < superKeyAtts.Count; i++)
			{
				differ |= superKeyAtts[i] != subKeyAtts[i];
			}
			superInferredAtts = new List<Attribute>();
			subInferredAtts = new List<Attribute>();

			if (differ)
			{
				// The group whose primary key is subKeyAtts is preferred. Failing that, groups
				// with those primary attributes are used for pairing only if there is exactly one;
				// with two, the branch below returns groups[0] and both lists stay empty.
				relationGroup = Group.GetWithPrimaryKey(subKeyAtts);

				IList<Group> groups = null;
				if (relationGroup == null)
				{
					groups = Group.GetWithPrimaryAttributes(subKeyAtts);
					if (groups.Count == 1)
						relationGroup = groups[0];
				}

				if (relationGroup != null)
				{
					// Only sub-level inferred attributes found among the group's secondary
					// attributes are paired, each with the first super-level attribute it is a
					// subtype of; the others are dropped.
					IBaseCollection<Attribute> secAttributes = GroupMember.SubtypesOf(relationGroup.GroupStructure.SecondaryAttributes);
					foreach (TransactionAttribute subInferractAtt in subLevel.InferredAttributes)
					{
						if (secAttributes.Contains(subInferractAtt.Attribute))
						{
							foreach (TransactionAttribute superInferredAtt in superLevel.FullLevelAttributes)
							{
								if (subInferractAtt.Attribute.IsSubtypeOf(superInferredAtt.Attribute))
								{
									superInferredAtts.Add(superInferredAtt);
									subInferredAtts.Add(subInferractAtt);
									break;
								}
							}
						}
					}
				}
				else if (groups != null && groups.Count > 0)
				{
					relationGroup = groups[0];
					return;
				}
			}
			else
			{
				// With identical keys there is no group, and each sub-level inferred attribute
				// that the super level also contains is paired with itself.
				relationGroup = null;
				foreach (TransactionAttribute subInferredAtt in subLevel.InferredAttributes)
				{
					if (superLevel.ContainsAttribute(subInferredAtt.Attribute, true))
					{
						superInferredAtts.Add(subInferredAtt.Attribute);
						subInferredAtts.Add(subInferredAtt.Attribute);
					}
				}
			}
		}

		private static void GetRelationSide<TData>(RelationType relationType, TData baseData, TData relatedData,
			out TData superData, out TData subData)
		{
			// Subordination makes the base side super; Superordination, or any other type, makes
			// the base side sub.
			if (relationType == RelationType.Subordination)
			{
				superData = baseData;
				subData = relatedData;
			}
			else
			{
				subData = baseData;
				superData = relatedData;
			}
		}

		
	}
}
