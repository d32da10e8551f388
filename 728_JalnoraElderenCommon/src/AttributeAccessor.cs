/*
 * Finds an Attribute by name in the current model and, when creation is allowed, makes one with
 * the default data type if none exists. Created attributes are remembered through weak references,
 * so asking again for the same name returns the same new object instead of making another.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public class AttributeAccessor
	{
		private readonly bool m_CanCreate;
		private List<WeakReference<Attribute>> m_CreatedAttributes;
		
		public AttributeAccessor(bool canCreate) 
		{
			m_CanCreate = canCreate;
			m_CreatedAttributes = new List<WeakReference<Attribute>>();
		}
		
		public Attribute Get(string name)
		{
			return Get(name, null);
		}
		
		public Attribute Get(string name, bool? canCreate)
		{
			// Trimmed before both the model lookup and the cache comparison; a null name throws
			// here.
			name = name.Trim();
			Attribute res = Attribute.Get(UIServices.KB.CurrentModel, name);

			// A null argument falls back to the constructor's setting.
			canCreate = canCreate??m_CanCreate;

            if (res == null && canCreate.Value)
			{
                // Pruning first drops collected attributes and any no longer in the current model
                // or in Edit mode, so the search below cannot return one of those.
                RemoveUnneededAttributesFromCache();
                foreach (WeakReference<Attribute> wrAttribute in m_CreatedAttributes)
                {
                    Attribute attribute;
                    if (wrAttribute.TryGetTarget(out attribute))
                    {
                        // Matched ignoring case, so "Total" finds a cached "total".
                        if (attribute != null && String.Compare(attribute.Name, name, StringComparison.InvariantCultureIgnoreCase) == 0)
                            return attribute;
                    }
                }

				res = Attribute.Create(UIServices.KB.CurrentModel);
				res.Name = name;
                DataType.SetDefault(res);
                m_CreatedAttributes.Add(new WeakReference<Attribute>(res));
			}

			return res;
		}

		private void RemoveUnneededAttributesFromCache()
		{
			List<WeakReference<Attribute>> aux = new List<WeakReference<Attribute>>();
			foreach (WeakReference<Attribute> wrAttribute in m_CreatedAttributes)
			{
				Attribute attribute;
                if (wrAttribute.TryGetTarget(out attribute))
                {
                    if (attribute != null && attribute.Model == UIServices.KB.CurrentModel && attribute.Mode == Mode.Edit)
                        aux.Add(wrAttribute);
                }
			}
            m_CreatedAttributes = aux;
        }
    }
}
