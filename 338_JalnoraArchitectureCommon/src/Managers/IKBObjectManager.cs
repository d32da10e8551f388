using System;

namespace Jalnora.Architecture.Common.Managers
{
	/// <summary>
	/// Tracks object saves, so callers can check whether a save is in progress.
	/// </summary>
	public interface IKBObjectManager
	{
		bool IsSaving { get; }
		/// <summary>
		/// Returns a counter for the last save of objects of the given type GUID.
		/// </summary>
		int LastSaveOf(Guid type);
	}
}
