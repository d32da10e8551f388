/*
 * Chooses a transaction level's default description attribute, optionally skipping given
 * candidates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using SAttribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	public static class TransactionStructureHelper
	{
		/// <summary>
		/// Data types that cannot serve as a description: binary, long text, media and file types.
		/// </summary>
		private static readonly HashSet<eDBType> m_InvalidDescriptionAttType = new HashSet<eDBType>
		{
			eDBType.BINARY, eDBType.LONGVARCHAR, eDBType.AUDIO, eDBType.VIDEO, eDBType.BINARYFILE, eDBType.BITMAP
		};

		public static TransactionAttribute DefaultDescriptionAttribute(TransactionLevel level)
		{
			return DefaultDescriptionAttribute(level, null);
		}

		public static TransactionAttribute DefaultDescriptionAttribute(TransactionLevel level, IEnumerable<TransactionAttribute> excludeCandidates)
		{
			if (excludeCandidates == null)
			{
				excludeCandidates = new List<TransactionAttribute>();
			}

			// Without an associated table no candidate can be checked, so there is no default.
			if (level.AssociatedTable == null)
			{
				return null;
			}

			// The first non-key attribute in level order wins if its type is allowed and it is
			// stored in the table itself, neither external redundant nor a foreign key.
			foreach (TransactionAttribute att in level.Attributes)
			{
				if (!att.IsKey && !excludeCandidates.Contains(att) && !m_InvalidDescriptionAttType.Contains(att.Attribute.Type))
				{
					// The candidate must belong to the primary table
					TableAttribute tableAtt = level.AssociatedTable.TableStructure.GetAttribute(att.Key);
					if (tableAtt != null && !tableAtt.IsExternalRedundant &&!level.AssociatedTable.TableStructure.ForeignKeyAttributes.Contains(tableAtt))
					{
						return att;
					}
				}
			}

			// Fallback is the last primary key attribute unless it is excluded or a foreign key.
			// For example, with key (CustomerId, OrderId) the fallback is OrderId.
			if (level.PrimaryKey.Count > 0)
			{
				TransactionAttribute att = level.PrimaryKey[level.PrimaryKey.Count - 1];
				if (!excludeCandidates.Contains(att) && !level.AssociatedTable.TableStructure.ForeignKeyAttributes.Contains(att.TableAttribute))
				{
					return att;
				}
			}

			return null;
		}
	}
}
