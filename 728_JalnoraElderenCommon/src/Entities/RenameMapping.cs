/*
 * Records one class rename as its original name, base class and new name; the empty constructor
 * serves XML serialization.
 */
using System;

namespace Jalnora.Elderen.Common.Entities
{
	[Serializable]
	public class RenameMapping
	{
		public string OriginalName { get; set; }

		public string BaseClassName { get; set; }

		public string NewName { get; set; }

		public RenameMapping() {}

		public RenameMapping(string originalName, string baseClassName, string newName)
		{
			OriginalName = originalName;
			BaseClassName = baseClassName;
			NewName = newName;
		}
	}
}
