using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.TeamDevClient.Common.Resources;
using System.Collections.Generic;

namespace Jalnora.TeamDevClient.Common.Operations
{
	/// <summary>
	/// Lista de funciones que pueden realizarse contra el servidor (actualmente: lock/unlock/commit...)
	/// </summary>
	public static class ServerOperations
	{
		/// <summary>
		/// Each operation is identified by a fixed Guid; these values let code elsewhere match
		/// operations, so changing one breaks that matching.
		/// </summary>
		public static readonly Guid BringChangesOperation = new Guid("7C08185E-8D66-4A51-8812-7E0E6A73216F");
		public static readonly Guid UpdateOperation = new Guid("F5709D4A-AD01-4C98-98FE-9B6BB4A0701C");
		public static readonly Guid CommitOperation = new Guid("EC538CE4-BA4B-40e2-A7CF-C92D2493DF8E");
		public static readonly Guid LockOperation = new Guid("34A39ECF-B540-4678-A9B3-94CEC009FB61");
		public static readonly Guid UnlockOperation = new Guid("1F05966A-CD88-4fc1-A6E5-FEDBE0D7CDB1");
		public static readonly Guid StealLockOperation = new Guid("C1D02DD2-9F59-4c9a-9B71-1AF28215568A");
		/// <summary>
		/// SendKB is Guid.Empty rather than a fixed value, so any operation Guid left at its
		/// default compares equal to SendKB.
		/// </summary>
		public static readonly Guid SendKB = Guid.Empty;

		/// <summary>
		/// An iterator that yields seven descriptors in a fixed order, each pairing a Guid with an
		/// internal name and a resource message. New descriptor objects are built on every
		/// enumeration.
		/// </summary>
		public static IEnumerable<KBOperationDescriptor> GetOperationDescriptors()
		{

			// BringChanges and Update reuse the Commit message, so all three share display text
			// while keeping distinct Guids and names.
			yield return new KBOperationDescriptor(BringChangesOperation, "BringChanges", Messages.CommitOperation);
			yield return new KBOperationDescriptor(UpdateOperation, "Update", Messages.CommitOperation);
			yield return new KBOperationDescriptor(CommitOperation, "Commit", Messages.CommitOperation);
			yield return new KBOperationDescriptor(LockOperation, "Lock", Messages.LockOperation);
			yield return new KBOperationDescriptor(UnlockOperation, "Unlock", Messages.UnlockOperation);
			yield return new KBOperationDescriptor(StealLockOperation, "StealLock", Messages.StealLockOperation);
			yield return new KBOperationDescriptor(SendKB, "SendKB", Messages.SendKB);
		}
	}
}
