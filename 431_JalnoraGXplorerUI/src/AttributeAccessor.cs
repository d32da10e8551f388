/*
 * Looks up attributes by name in the current model and, when creation is enabled, makes and caches
 * missing ones. Repeated lookups of an uncreated name then return the same new instance instead of
 * making another.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.GXplorer.UI
{
    public class AttributeAccessor
    {
        private readonly bool m_CanCreate;
        private readonly List<Genexus.Common.Objects.Attribute> m_CreatedAttributes;
        public AttributeAccessor(bool canCreate)
        {
            m_CanCreate = canCreate;
            m_CreatedAttributes = new List<Genexus.Common.Objects.Attribute>();
        }

        public Genexus.Common.Objects.Attribute Get(string name)
        {
            // Surrounding spaces are dropped before both the model lookup and the cache
            // comparison; a null name throws here.
            name = name.Trim();

            Genexus.Common.Objects.Attribute obj = Genexus.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, name);
            if (obj == null && m_CanCreate)
            {
                // Cached attributes from another model, or no longer in the current mode, are
                // removed first, so a stale instance is never returned after a switch.
                m_CreatedAttributes.RemoveAll(createdAtt => createdAtt.Model != UIServices.KB.CurrentModel || createdAtt.Mode != Jalnora.Common.Mode.Current);
                foreach (Genexus.Common.Objects.Attribute att in m_CreatedAttributes)
                {
                    // The match ignores case: after " Price " creates "Price", a lookup of "price"
                    // returns that same object.
                    if (string.Compare(att.Name, name, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        return att;
                    }
                }
                obj = Genexus.Common.Objects.Attribute.Create(UIServices.KB.CurrentModel);
                obj.Name = name;
                Genexus.Common.Types.DataType.SetDefault(obj);
                m_CreatedAttributes.Add(obj);
            }
            return obj;
        }
    }
}
