/*
 * A list of object references that compares lists by their contents and can gather the entity
 * references carried by all of its items. Equality depends on item order, while the hash ignores
 * it. The attached converter turns the list into semicolon-separated text and back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.CustomTypes
{
  [Serializable]
  [CustomPropertyFeel(Suggest = true)]
  [TypeConverter(typeof(KBObjectReferenceListConverter))]
  public class KBObjectReferenceList : List<KBObjectReference>, IHasEntityReferences
  {
    public KBObjectReferenceList()
    {
    }
    public KBObjectReferenceList(IEnumerable<KBObjectReference> collection)
      : base(collection)
    {
    }

    #region IHasEntityReferences Members

    public bool ContainsKey(EntityKey key)
    {
      // Compares each item's EntityKey with the given key using ==, so an empty list always
      // returns false.
      return this.Any(objref => objref.EntityKey == key);
    }

    public override bool Equals(object obj)
    {
      KBObjectReferenceList other = obj as KBObjectReferenceList;

      if (other == null)
        return false;

      if (other.Count != Count)
        return false;

      // Items are compared by position, so the same references in a different order do not count
      // as equal.
      for (int i = 0; i < Count; i++)
      {
        if (!this[i].Equals(other[i]))
          return false;
      }
      return true;
    }

    public override int GetHashCode()
    {
      // Adds up the item hashes, so lists that Equals treats as equal also get the same hash; an
      // empty list hashes to 0.
      return this.Sum(objref=>objref.GetHashCode());
    }

    public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
    {
      List<EntityReferenceTo> references = new List<EntityReferenceTo>();
      foreach (KBObjectReference objRef in this)
      {
        // Gathers each item's references in list order and keeps duplicates that appear across
        // items.
        references.AddRange(objRef.GetReferences(context));
      }
      return references;
    }

    #endregion
  }

}
