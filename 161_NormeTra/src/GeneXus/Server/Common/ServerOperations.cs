/*
 * Fixed identifiers for the KB operations the server exposes, and the descriptor list that pairs
 * each with a name and a localised message.
 */
using System;
using System.Collections.Generic;
using GeneXus.Server.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;

namespace GeneXus.Server.Common
{
    public static class ServerOperations
    {
        public static readonly Guid CommitOperation = new Guid("EC538CE4-BA4B-40e2-A7CF-C92D2493DF8E");
        public static readonly Guid LockOperation = new Guid("34A39ECF-B540-4678-A9B3-94CEC009FB61");
        public static readonly Guid UnlockOperation = new Guid("1F05966A-CD88-4fc1-A6E5-FEDBE0D7CDB1");
        public static readonly Guid StealLockOperation = new Guid("C1D02DD2-9F59-4c9a-9B71-1AF28215568A");
		public static readonly Guid SendKB = Guid.Empty;

		/// <summary>
		/// An iterator, so each enumeration builds five new descriptors in this fixed order.
		/// </summary>
		public static IEnumerable<KBOperationDescriptor> GetOperationDescriptors() {
            yield return new KBOperationDescriptor(CommitOperation, "Commit", Messages.CommitOperation);
            yield return new KBOperationDescriptor(LockOperation, "Lock", Messages.LockOperation);
            yield return new KBOperationDescriptor(UnlockOperation, "Unlock", Messages.UnlockOperation);
            yield return new KBOperationDescriptor(StealLockOperation, "StealLock", Messages.StealLockOperation);
			yield return new KBOperationDescriptor(SendKB, "SendKB", Messages.SendKB);
		}
	}
}
