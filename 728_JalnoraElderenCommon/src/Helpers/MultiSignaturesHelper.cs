/*
 * Holds an object's "Signatures" collection of multi-callable items through the
 * redundant-collection base, converting it to and from its stored string with the callable-object
 * converter. The part type passed to the base is Guid.Empty, and GetActualCollection is not
 * overridden here, so subclasses must build the live collection. AddDependencies and GetMembers
 * read whatever GetCollection returns.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.Rules;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
	public abstract class MultiSignaturesHelper : RedundantCollectionHelper<IMultiCallableObject>
	{
		public MultiSignaturesHelper(KBObject kbObject, IEnumerable<Guid> dependParts) :
			base(kbObject, Guid.Empty, "Signatures", dependParts, null)
		{ }

		protected override IRedundantCollection<IMultiCallableObject> ConvertFromString(TypeDescriptorContext context, string value)
		{
			return CallableObjectCollectionConverter.LazyConvertFromString(value, context);
		}

		protected override string ConvertToString(TypeDescriptorContext context, IRedundantCollection<IMultiCallableObject> collection)
		{
			return CallableObjectCollectionConverter.ConvertToString(collection, context);
		}

		/// <summary>
		/// Recurses into each item's members, so keys from nested items are gathered too; a key
		/// already in the list is skipped, so the list stays free of duplicates.
		/// </summary>
		protected void AddDependencies(IEnumerable<IMultiCallableObject> callObj, List<EntityKey> dependencies)
		{
			foreach (IMultiCallableObject o in callObj)
			{
				foreach (EntityKey key in o.GetSignatureDependencies())
				{
					if (!dependencies.Contains(key))
						dependencies.Add(key);
				}

				AddDependencies(o.GetMembers(), dependencies);
			}
		}

		public string MemberName
		{
			get
			{ return ((Jalnora.Udm.Framework.Entity)_kbObject).Name; }
		}

		public IEnumerable<IMultiCallableObject> GetMembers()
		{
			// A null collection, for example when nothing could be read or built, yields an empty
			// array rather than null.
			return GetCollection()?.GetValues() ?? Array.Empty<IMultiCallableObject>();
		}
	}
}
