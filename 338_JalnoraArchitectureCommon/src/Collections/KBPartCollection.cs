/*
 * Keys parts by their type Guid in a BaseDictionary and enumerates the parts themselves rather
 * than key-value pairs. Get<TPart> finds a part through the Guid of TPart's runtime type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Collections
{
	public abstract class KBPartCollection<TParent, TBasePart> :
		BaseDictionary<Guid, TBasePart>, IEnumerable<TBasePart>
		where TParent : Entity
		where TBasePart : KBPart<TParent>
	{
		public void Add(TBasePart part)
		{
			AssertLockLevel();
			base.Add(part.TypeUid, part);
		}

		public TPart Get<TPart>() where TPart : TBasePart
		{
			// The as cast yields null instead of throwing when the stored part is not a TPart.
			return this[typeof(TPart).GUID] as TPart;
		}

		public new IEnumerator<TBasePart> GetEnumerator()
		{
			return base.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
