/*
 * Names the level at the far end of a relation returned by GetSubordinations.
 */
namespace EldeRen.Modeling.Interfaces.Transaction;

public interface IMetadataTransactionLevelRelation
{
	IMetadataTransactionLevel RelatedLevel { get; }
}
