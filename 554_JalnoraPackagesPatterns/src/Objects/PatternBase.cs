/*
 * Abstract base for pattern objects in the knowledge base. The constructor looks up the pattern
 * definition for the given id through the pattern engine. Subclasses supply the specification root
 * and the part type, and the part type is used to fetch their pattern part from Parts.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Objects
{
	public abstract class PatternBase : KBObject
	{
		private KBObject m_Owner;
		private PatternDefinition m_Definition;

		public PatternBase(KBModel model, Guid type, Guid patternId) : base(model, type)
		{
			m_Definition = PatternEngine.GetPatternDefinition(patternId);

			// An empty id is allowed and leaves the definition null; only a non-empty id with no
			// registered definition throws.
			if ((patternId != Guid.Empty) && (m_Definition == null))
				throw new GxException(Messages.FormatMissingPatternDefinition(patternId));
		}

		public KBObject OwnerObject
		{
			// With no owner assigned, the object reports itself as its owner.
			get { return (m_Owner ?? this); }
			set { m_Owner = value; }
		}

		public virtual PatternDefinition Definition
		{
			get { return m_Definition; }
			protected set { m_Definition = value; }
		}

		internal abstract SpecificationRoot Specification { get; }

		protected abstract Guid PatternPartType { get; }

		/// <summary>
		/// Yields null when the part stored under that type is not a PatternBasePart.
		/// </summary>
		public PatternBasePart PatternPart => Parts[PatternPartType] as PatternBasePart;

		public bool ForceConversion { get; set; }
	}
}
