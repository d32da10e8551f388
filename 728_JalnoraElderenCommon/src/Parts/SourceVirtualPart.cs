/*
 * Maps virtual source part-type GUIDs to a name, a display name and the part type each one stands
 * for. It keeps them in one static table that is built on first use. Every public lookup reads
 * through the private VirtualPartInfo property, so no caller sees the table before it is filled. A
 * GUID that is not in the table makes the dictionary indexer throw KeyNotFoundException.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Parts
{
	public abstract class SourceVirtualPart : VirtualKBObjectPart
	{
		static Dictionary<Guid, InfoStruct> m_MapInfo;

		public SourceVirtualPart(KBObject kbObject, Guid partType) :
			base(kbObject, partType) { }

		public static IList<Guid> VirtualParts
		{
			// Returns a new list built from the keys, so a caller that changes it leaves the table
			// untouched.
			get { return new List<Guid>(VirtualPartInfo.Keys); }
		}

		public static string SourceName(Guid virtualSourceGuid)
		{
			return VirtualPartInfo[virtualSourceGuid].Name;
		}

		public static string DisplayName(Guid virtualSourceGuid)
		{
			return VirtualPartInfo[virtualSourceGuid].DisplayName;
		}

		public static Guid MapVirtualPart(Guid objPart)
		{
			var dummy = VirtualPartInfo[objPart].MapTo;
			return dummy;
		}

		private static Dictionary<Guid, InfoStruct> VirtualPartInfo
		{
			get
			{
				// The table is filled on the first read and holds a single entry, which points the
				// synchronizer virtual source at the Events part.
				if (m_MapInfo == null)
				{
					m_MapInfo = new Dictionary<Guid, InfoStruct>();
					m_MapInfo.Add(PartType.SynchronizerVirtualSource, new InfoStruct("SynchronizerSource", "Source", PartType.Events));
				}
				return m_MapInfo;
			}
		}
	}

	/// <summary>
	/// Immutable record of a table entry: name, display name and the part GUID it maps to.
	/// </summary>
	internal class InfoStruct
	{
		private Guid m_MapTo;
		private string m_Name;
		private string m_displayName;

		public InfoStruct(string name, string displayName, Guid mapTo)
		{
			m_Name = name;
			m_displayName = displayName;
			m_MapTo = mapTo;
		}

		public Guid MapTo
		{
			get { return m_MapTo; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public string DisplayName
		{
			get { return m_displayName; }
		}
	}
}
