using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;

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

		/// <summary>
		/// The store operations a knowledge base object hands to its manager.
		/// </summary>
		void SaveHeader(KBObject obj, SavePreferences preferences);
		void Save(KBObject obj, KBObjectSavePreferences preferences);
		void SaveCrossReferences(KBObject kbObject);
		void Delete(KBObject obj);
		void Delete(ICollection<KBObject> kbObjects);
		bool Validate(KBObject obj, OutputMessages output);
		/// <summary>
		/// Whether the object may only be viewed, not edited.
		/// </summary>
		bool IsObjectReadonly(KBObject obj);
	}
}
