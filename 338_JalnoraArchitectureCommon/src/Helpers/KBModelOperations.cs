namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// The operations on the versions of a knowledge base's models that KBVersionHelper checks
	/// before doing them. Only the members KBVersionHelper names; their values are made for this
	/// build (nothing in the tree gives them).
	/// </summary>
	public enum KBModelOperations
	{
		FreezeModel,
		BranchModel,
		SetAsActive,
		Revert,
		RemoveVersion,
		BackupVersion
	}
}
