/*
 * Pairs an untyped Transaction object with a CanApplyWW flag, so callers must cast Transaction.
 */
namespace EldeRen.Modeling.Interfaces.Transaction;

public interface IMetadataTransactionInfo
{
	object Transaction { get; }

	bool CanApplyWW { get; }
}
