/*
 * Represents an entity owned by a parent entity that is fixed at construction. Validate delegates
 * to the overridable ValidateData, which accepts by default. Parts of the same runtime class are
 * equal when their parents are equal and their Type values match, and the hash code combines those
 * same two values.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBPart<TParent> : Entity where TParent : Entity
	{
		readonly TParent m_Parent;

		public KBPart(Model model, Guid partType, TParent parent) : base(model, partType)
		{
			m_Parent = parent;
		}

		internal TParent KBParent { get { return m_Parent; } }

		/// <summary>
		/// The services of the object being generated; null outside generation.
		/// </summary>
		public IObjectServices ObjectServices { get; set; }

		/// <summary>
		/// The conditional compilation variables of the part's DssMacros property.
		/// </summary>
		public IEnumerable<string> DssMacros
		{
			// Yields an empty array when the property has no value, so callers can enumerate it
			// without a null check.
			get { return GetPropertyValue<IEnumerable<string>>("DssMacros") ?? new string[0]; }
		}

		/// <summary>
		/// Yields nothing unless a subclass overrides it.
		/// </summary>
		public virtual IEnumerable<EntityReference> GetPartReferences()
		{
			yield break;
		}

		protected sealed override IEnumerable<EntityReference> GetReferencesFromData()
		{
			return base.GetReferencesFromData();
		}

		public bool Validate()
		{
			OutputMessages output = new OutputMessages();
			// Messages written to this local collection are discarded, and only the result is
			// returned.
			return Validate(output);
		}

		public bool Validate(OutputMessages output)
		{
			return ValidateData(output);
		}

		public virtual bool ValidateData(OutputMessages output)
		{
			return true;
		}

		public override int GetHashCode()
		{
			return KBParent.GetHashCode() ^ Type.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
			{
				return true;
			}

			if (obj == null)
				return false;

			if (GetType() != obj.GetType())
				return false;

			KBPart<TParent> other = (KBPart<TParent>) obj;
			if (KBParent.Equals(other.KBParent))
				return Type.Equals(other.Type);
			return false;
		}
		
		public static bool operator ==(KBPart<TParent> left, KBPart<TParent> right)
		{
			// Two null operands are equal. A null left operand with a non-null right one is not
			// equal. A non-null left operand defers to Equals.
			if ((ReferenceEquals(left, null)) && (ReferenceEquals(right, null)))
			{
				return true;
			}
			if (ReferenceEquals(left, null))
			{
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(KBPart<TParent> left, KBPart<TParent> right)
		{
			return !(left == right);
		}
	}
}
