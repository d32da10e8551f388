/*
 * Virtual object part holding one item per pattern definition whose parent types include the
 * owning object's type, in the order PatternEngine lists them. Items are kept in a list and
 * indexed by pattern Id; item lookups, instance retrieval, validation and clearing of apply flags
 * all go through these items.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Virtual Pattern object part.
	/// </summary>
	[KBObjectPartDescriptor("PatternVirtual", "Jalnora.Packages.Patterns.Resources.Icons, Patterns", Description = "Patterns", SupportDefault = false)]
	[Guid("D8074EF1-17D8-0000-0002-B49C0F0C02F3")]
	public class PatternVirtualPart : VirtualKBObjectPart
	{
		private readonly List<PatternVirtualPartItem> m_Items;
		private Dictionary<Guid, PatternVirtualPartItem> m_ItemsByPatternId;
		/// <summary>
		/// Initializes a new instance of the <see cref="PatternVirtualPart"/> class.
		/// </summary>
		/// <param name="kbObject">The KBObject.</param>
		public PatternVirtualPart(KBObject kbObject)
			: base(kbObject, PatternPartType.Virtual)
		{
			m_Items = new List<PatternVirtualPartItem>();
			m_ItemsByPatternId = new Dictionary<Guid, PatternVirtualPartItem>();
			// Indexer assignment rather than Add means a repeated pattern Id overwrites the map
			// entry instead of throwing.
			foreach (PatternDefinition pattern in PatternsAppliedOn(kbObject.Type))
			{
				var item = new PatternVirtualPartItem(this, pattern);
				m_Items.Add(item);
				m_ItemsByPatternId[pattern.Id] = item;
			}
		}

		public IEnumerable<PatternDefinition> Patterns
		{
			get
			{
				foreach (var item in m_Items)
				{
					yield return item.Pattern;
				}
			}
		}

		public IEnumerable<PatternVirtualPartItem> Items
		{
			get { return m_Items; }
		}

		public static PatternVirtualPartItem GetPatternItem(KBObject parentObject, PatternDefinition pattern)
		{
			var part = parentObject.Parts.Get<PatternVirtualPart>();
			// Returns null when the object has no virtual part or the pattern's Id is not among
			// its items.
			if (part != null && part.m_ItemsByPatternId.TryGetValue(pattern.Id, out PatternVirtualPartItem item))
				return item;
			return null;
		}

		internal PatternVirtualPartItem GetPatternItem(PatternDefinition pattern)
		{
			// Unlike the static lookup, this scans the list and matches the definition with ==
			// rather than by Id.
			return m_Items.Find(item => item.Pattern == pattern);
		}

		internal PatternInstance GetPatternInstance(PatternDefinition pattern, bool createIfMissing)
		{
			var item = this.GetPatternItem(pattern);
			// Asking to create an instance for a pattern that does not apply to this object type
			// throws ArgumentException; without createIfMissing it returns null.
			if (item == null && createIfMissing)
			{
				throw new ArgumentException(
					Messages.FormatNotParentObjectOfPattern(KBObject.TypeDescriptor.Description, pattern.Description));
			}
			return (item == null) ? null : item.GetPatternInstance(createIfMissing);
		}

		internal IEnumerable<PatternVirtualPartItem> GetPatternItems(Predicate<PatternVirtualPartItem> filter)
		{
			return m_Items.FindAll(filter);
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool result = base.ValidateData(output);
			foreach (var item in this.Items)
			{
				// The &= keeps validating every item after a failure, so all messages are
				// collected and any failure makes the result false.
				result &= item.ValidateData(output);
			}
			return result;
		}

		internal static IEnumerable<PatternDefinition> PatternsAppliedOn(Guid parentType)
		{
			foreach (PatternDefinition pattern in PatternEngine.Patterns)
			{
				// A pattern applies when any of its parent type descriptors has the given type Id.
				if (pattern.ParentTypes.TrueForAny(descriptor => descriptor.Id == parentType))
				{
					yield return pattern;
				}
			}
		}

		internal static void RemoveApplyOnSave(KBObject kbObject)
		{
			var part = kbObject.Parts.Get<PatternVirtualPart>();
			if (part != null)
			{
				// Setting ApplyPattern false resets the property and marks the part dirty only for
				// items where it was true.
				part.m_Items.ForEach(item => item.ApplyPattern = false);
			}
		}
	}
}
