/*
 * Read-only contract for a transaction: its root level, owning model, WWInstanceName and the
 * IsWWApplied flag.
 */
using Jalnora.Architecture.Interfaces;

namespace EldeRen.Modeling.Interfaces.Transaction;

public interface IMetadataTransaction : IMetadataKBObject
{
	IMetadataTransactionLevel Root { get; }

	bool IsWWApplied { get; }

	string WWInstanceName { get; }

	IMetadataModel Model { get; }
}
