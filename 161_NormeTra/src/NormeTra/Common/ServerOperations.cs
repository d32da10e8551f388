/*
 * Declares fixed GUIDs for the server's KB operations and lists them as KBOperationDescriptor
 * objects, each pairing an id with a name and a resource description.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;

namespace NormeTra.Common
{
    public static class ServerOperations
    {
        public static readonly Guid CommitOperation = new Guid("EC538CE4-BA4B-40e2-A7CF-C92D2493DF8E");
        public static readonly Guid LockOperation = new Guid("34A39ECF-B540-4678-A9B3-94CEC009FB61");
        public static readonly Guid UnlockOperation = new Guid("1F05966A-CD88-4fc1-A6E5-FEDBE0D7CDB1");
        public static readonly Guid StealLockOperation = new Guid("C1D02DD2-9F59-4c9a-9B71-1AF28215568A");
        /// <summary>
        /// SendKB uses Guid.Empty as its id instead of a fixed GUID literal.
        /// </summary>
        public static readonly Guid SendKB = Guid.Empty;

        /// <summary>
        /// This is an iterator, so each enumeration builds five new descriptors in this order and
        /// reads the resource texts at that moment.
        /// </summary>
        public static IEnumerable<KBOperationDescriptor> GetOperationDescriptors()
        {
            yield return new KBOperationDescriptor(CommitOperation, "Commit", Resources.Messages.CommitOperation);
            yield return new KBOperationDescriptor(LockOperation, "Lock", Resources.Messages.LockOperation);
            yield return new KBOperationDescriptor(UnlockOperation, "Unlock", Resources.Messages.UnlockOperation);
            yield return new KBOperationDescriptor(StealLockOperation, "StealLock", Resources.Messages.StealLockOperation);
            yield return new KBOperationDescriptor(SendKB, "SendKB", Resources.Messages.SendKB);

        }

    }
}
