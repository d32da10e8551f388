namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Status of a processed knowledge base object.
	/// </summary>
	public enum KBObjectStatus
	{
		/// <summary>
		/// Values are powers of two, so they can be combined as flags; Unknown is zero.
		/// </summary>
		Unknown = 0,
		Successful = 1,
		Error = 2,
		Warning = 4,
		/// <summary>
		/// An imported object that was new to the model, and one that replaced the model's copy
		/// (775's revisions record both under the object's current version).
		/// </summary>
		Inserted = 8,
		Updated = 16
	}
}
