/*
 * Works out which attributes of a transaction level are inferred through the tables its table is
 * subordinated to. GetInferences walks the superordinated tables and builds one inference for each
 * transaction that uses such a table. Direct subordinations match foreign attributes to the super
 * level's key, and subtype-based ones follow supertype chains through SubtypeGroupLookup.
 */
using System;
using System.Diagnostics;

namespace GXKnowledgeBase.Lookup
{
	internal sealed class InferenceLookup : BaseLookup
	{
		public InferenceLookup(KnowledgeBase kb) : base(kb)
		{
		}

		public GXAttributeInferences GetInferences(GXTrnLevel level)
		{
			GXAttributeInferences result = new GXAttributeInferences();
			foreach (GXTableSubordination tableSubordination in level.Table.SuperordinatedTables)
			{
				// A superordinated table counts only when this level holds all the
				// subordinated-side attributes of the link.
				if (level.Attributes.Contains(tableSubordination.SubordinationAttributes.GetSubordinated()))
				{
					foreach (GXTransaction superTrn in tableSubordination.SuperordinatedTable.AssociatedTransactions)
					{
						GXAttributeInference inference = null;
						GXTrnLevel superLevel = superTrn.GetLevelWithTable(tableSubordination.SuperordinatedTable);
						// Each transaction tied to the super table is expected to have a level
						// bound to that table.
						Trace.Assert(superLevel != null);
						if (!tableSubordination.IsSubtypeBased())
						{
							inference = GetDirectInference(level, superTrn, superLevel, tableSubordination);
						}
						else
						{
							inference = GetSubtypeBasedInference(level, superTrn, superLevel, tableSubordination);
						}

						if (inference != null)
						{
							result.Add (inference);
						}
					}
				}
			}

			return result;
		}

		private GXAttributeInference GetDirectInference(GXTrnLevel level, GXTransaction superTrn, GXTrnLevel superLevel, GXTableSubordination subordination)
		{
			GXAttributeInference result = new GXAttributeInference(superLevel, subordination);
			AttriList superLevelKey = superLevel.ParentAttributes;
			foreach (GXAttribute att in level.ForeignAttributes)
			{
				// A foreign attribute that is part of the super level's key is paired with itself.
				if (superLevelKey.Contains(att))
				{
					result.InferredAttributes.Add(new GXSubordinationAttribute(att, att));
				}
			}

			return result;
		}

		private GXAttributeInference GetSubtypeBasedInference(GXTrnLevel level, GXTransaction superTrn, GXTrnLevel superLevel, GXTableSubordination subordination)
		{
			GXAttributeInference result = new GXAttributeInference(superLevel, subordination);
			GXSubtypeGroup group = subordination.SubtypeGroup;
			// With no subtype group, the inference is still returned and added, with no inferred
			// attributes.
			if (group != null)
			{
				foreach (GXAttribute foreignAttribute in level.ForeignAttributes)
				{
					SeekInferringAttribute(result, group, foreignAttribute);
				}
			}

			return result;
		}

		private void SeekInferringAttribute(GXAttributeInference inference, GXSubtypeGroup group, GXAttribute att)
		{
			if (group.InferredAttributes.Contains(att))
			{
				// look for attribute's ancestor in sense trn primary key
				AttriList senseTrnKey = inference.InferringLevel.ParentAttributes;
				foreach (GXAttribute senseTrnKeyAtt in senseTrnKey)
				{
					// The first key attribute that att equals or descends from wins; the return
					// keeps later key attributes from adding a second pair for the same att.
					if (m_KB.SubtypeGroupLookup.IsAttributeSubtypeOf(att, senseTrnKeyAtt))
					{
						inference.InferredAttributes.Add (new GXSubordinationAttribute(senseTrnKeyAtt, att));
						return;
					}
				}
			}
		}
	}
}
