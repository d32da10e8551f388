/*
 * Wraps an IMetadataAttribute with flags describing its role within a transaction level, plus any
 * related transaction name.
 */
namespace EldeRen.Modeling.Interfaces.Transaction;

public interface IMetadataTransactionAttribute
{
	bool IsKey { get; }

	bool IsForeignKey { get; }

	bool IsDescriptionAttribute { get; }

	bool IsInferred { get; }

	bool IsImageAttribute { get; }

	string RelatedTransactionName { get; }

	IMetadataAttribute Attribute { get; }
}
