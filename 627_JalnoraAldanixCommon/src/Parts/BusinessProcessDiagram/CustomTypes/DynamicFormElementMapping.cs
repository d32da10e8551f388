/*
 * An XML-serializable link from a dynamic form element, given by Guid and version, to a relevant
 * data name. Two mappings are equal when Guid and version match and the names match ignoring case.
 * The hash code leaves out the name so that it stays consistent with that case-insensitive
 * comparison.
 */
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[Serializable]
	public class DynamicFormElementMapping
	{
		public DynamicFormElementMapping()
		{
		}

		/// <summary>
		/// Copies the three values from another mapping; a null argument throws on access.
		/// </summary>
		public DynamicFormElementMapping(DynamicFormElementMapping mapping) : this(mapping.MappedElementGuid, mapping.MappedElementVersion, mapping.RelevantDataName)
		{
		}

		public DynamicFormElementMapping(Guid elementGuid, int elementVersion, string relDataName)
		{
			MappedElementGuid = elementGuid;
			MappedElementVersion = elementVersion;
			RelevantDataName = relDataName;
		}

		public Guid MappedElementGuid { get; set; }

		public int MappedElementVersion { get; set; }

		public string RelevantDataName { get; set; }

		public override bool Equals(object obj)
		{
			DynamicFormElementMapping mapping = obj as DynamicFormElementMapping;
			if (mapping == null)
			{
				return false;
			}
			// For example, names "Total" and "TOTAL" with the same Guid and version compare equal.
			return (MappedElementGuid == mapping.MappedElementGuid && MappedElementVersion == mapping.MappedElementVersion && 
				string.Equals(RelevantDataName, mapping.RelevantDataName, StringComparison.InvariantCultureIgnoreCase));
		}

		public override int GetHashCode()
		{
			// Mappings that differ only by name share a hash code, which keeps equal mappings in
			// the same hash bucket.
			return MappedElementGuid.GetHashCode() ^ MappedElementVersion.GetHashCode();
		}
	}
}
