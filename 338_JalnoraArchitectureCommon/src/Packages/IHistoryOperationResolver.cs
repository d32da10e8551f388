/*
 * Decides whether history for an object type and Mode must be transferred.
 */
using System;
using Jalnora.Common;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IHistoryOperationResolver
	{
		bool MustBeTransfered(Guid type, Mode mode);
	}
}
