/*
 * Describes one level of a transaction as a tree node. Root on the transaction leads down to a
 * level, Trn leads back up, and Levels holds nested child levels. GetSubordinations yields
 * relations to other levels.
 */
using System;
using System.Collections.Generic;

namespace EldeRen.Modeling.Interfaces.Transaction;

public interface IMetadataTransactionLevel
{
	Guid Guid { get; }

	string Name { get; }

	string Description { get; }

	/// <summary>
	/// A sequence, so a composite key appears as several attributes.
	/// </summary>
	IEnumerable<IMetadataTransactionAttribute> PrimaryKey { get; }

	IMetadataTransactionAttribute DescriptionAttribute { get; }

	IMetadataTransactionAttribute ImageAttribute { get; }

	IEnumerable<IMetadataTransactionAttribute> Attributes { get; }

	IEnumerable<IMetadataTransactionAttribute> GetItems();

	IMetadataTransaction Trn { get; }

	IEnumerable<IMetadataTransactionLevel> Levels { get; }

	IEnumerable<IMetadataTransactionLevelRelation> GetSubordinations();
}
