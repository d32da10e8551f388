/*
 * Abstract dictionary of parts keyed by part type Guid. It also enumerates as a plain sequence of
 * parts through its Values.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Collections
{
	public abstract class KBPartCollection<TParent, TBasePart> : BaseDictionary<Guid, TBasePart>, IEnumerable<TBasePart>
		where TParent : Entity
		where TBasePart : KBPart<TParent>
	{
		public void Add(TBasePart part)
		{
			if (part == null)
				throw new ArgumentNullException("part");
			Add(part.Type, part);
		}

		public TPart Get<TPart>() where TPart : TBasePart
		{
			TBasePart part;
			// Looks up by typeof(TPart).GUID, so it finds a part only if the part was added under
			// that same Guid. A held part of another class yields null through the as cast.
			if (TryGetValue(typeof (TPart).GUID, out part))
				return part as TPart;
			else
				return null;
		}

		public TBasePart Get(Guid partType)
		{
			TBasePart part;
			// Null when no part of that type is held.
			TryGetValue(partType, out part);
			return part;
		}

        #region IEnumerator<TBasePart> methods

        public IEnumerator<TBasePart> GetEnumerator()
        {
            return this.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.Values.GetEnumerator();
        }

        #endregion
    }
}
