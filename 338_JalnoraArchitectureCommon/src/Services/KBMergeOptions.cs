namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Source kb version.
	/// </summary>
	public enum SourceKBVersion
	{
		/// <summary>
		/// Version of the source knowledge base being merged.
		/// </summary>
		Yi,

		/// <summary>
		/// Alternative source version.
		/// </summary>
		RochaCTree
	}

	/// <summary>
	/// Team collaboration model the user will use for working on the source tree (with or without locking an object when open for modification).
	/// </summary>
	public enum TeamCollaborationModel
	{
		/// <summary>
		/// Will merge with source anything that was saved to the database from a published or committed branch.
		/// </summary>
		MergeModel,

		/// <summary>
		/// Will not merge with source but lock anything that was changed from a published or committed branch.
		/// </summary>
		LockModel,

		/// <summary>
		/// Will lock an object on the server when it is written and keep it locked until it is committed (511's ServerHelper reports it as ServerKBWWLocks; made for this build).
		/// </summary>
		WriteAndCommit,

		/// <summary>
		/// The name 511's TeamWorkService2Handler gives the same model (its lock, unlock and steal-lock operations need it).
		/// </summary>
		KBLocking = WriteAndCommit
	}
}
