/*
 * Converts domain entity keys to and from display names, stored ids, and the wrapper entries used
 * in the drop-down list. ConvertFrom resolves a qualified name, a stored id or a DomainWrapper
 * through the context's model and returns the domain's key, or null if nothing resolves. ConvertTo
 * turns a key or wrapper back into a name, KMString or id string. The exclusive list starts with
 * "(none)" (id -1), then all domains. When a domain is being edited, that domain and any domain
 * whose parent chain reaches it are omitted, so inheritance cannot form a cycle.
 */
using System;
using System.ComponentModel;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using System.Globalization;
using System.Collections;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Converters
{
    public class DomainKeyConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) || sourceType == typeof(DomainWrapper) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString));
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string) || destinationType == typeof(DomainWrapper) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString));
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {			
            if (value == null)
                return null;
			KBModel model = PropertyContextHelper.GetModel(context);
			
            Domain domain = null;
            if (value.GetType() == typeof(string) || value.GetType() == typeof(KMString))
            {
				// Empty text means no domain, rather than a failed lookup.
				if (value.ToString().Length == 0)
                    return null;
                // The text is parsed as a qualified name before the lookup.
                domain = Domain.Get(model, new QualifiedName(value.ToString()));                
            }
            else if (value.GetType() == typeof(StringStorage))
            {
                domain = Domain.Get(model, int.Parse(((StringStorage)value).Data));
            }
            else if (value.GetType() == typeof(DomainWrapper))
            {
                // The wrapper carries the id picked from the list built by GetStdValues.
                domain = Domain.Get(model, ((DomainWrapper)value).m_Id);
            }
            // An unresolved name or id yields null instead of throwing.
            if (domain == null)
                return null;

            return domain.Key;
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A null value displays as "(none)", matching the first list entry; other destinations
            // get null.
            if (destinationType == typeof(string) && value == null)
                return "(none)";

            if (value == null)
                return null;
			KBModel model = PropertyContextHelper.GetModel(context);
			Domain dom = null;
            if (value is EntityKey)
            {
                EntityKey key = value as EntityKey;
                dom = Domain.Get(model, key.Id);
            }
            else if (value is DomainWrapper)
            {
                // The "(none)" entry (id -1) returns its own text without a model lookup.
                if (((DomainWrapper)value).m_Id == -1)
                    return ((DomainWrapper)value).m_Name;
                else
                    dom = Domain.Get(model, ((DomainWrapper)value).m_Id);
            }
            if (destinationType == typeof(string))
            {
                return dom.Name;
            }
            if (destinationType == typeof(KMString))
            {
                return new KMString(dom.Name);
            }
            if (destinationType == typeof(StringStorage))
            {
                // The stored form is the id as text, which the StringStorage branch of ConvertFrom
                // reads back.
                return new StringStorage(dom.Id.ToString());
            }
            throw new GxException("Unknown type to convert");
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(this.GetStdValues(context));
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

	    private ArrayList GetStdValues(ITypeDescriptorContext context)
	    {
		    ArrayList arr = new ArrayList();
		    KBModel model = PropertyContextHelper.GetModel(context);
		    // With no model in the context, the list is empty, without even "(none)".
		    if (model != null)
		    {
		        arr.Add(new DomainWrapper("(none)", -1));
		        int idomain = -1;
		        // When the edited object is itself a domain, its id is used to filter candidates;
		        // otherwise idomain stays -1 and every domain is offered.
		        if (context.Instance is Domain)
		        {
		            idomain = ((Domain)context.Instance).Key.Id;
		        }
		        foreach (Domain dom in Domain.GetAll(model))
		        {
		            // For example, when editing domain 5, domain 5 itself is excluded. Domain 8,
		            // whose parent 7 has parent 5, is also excluded, because making 8 the parent
		            // of 5 would close a loop.
		            if (idomain == -1 || (dom.Key.Id != idomain && NoCycle(model, dom, idomain)))
		            {
		                arr.Add(new DomainWrapper(dom.Name, dom.Key.Id));
		            }
		        }
		    }
		    return arr;
	    }

	    //Check if 'me' domain creates a cycle in inheritance relation
	    private bool NoCycle(KBModel model, Domain domain, int me)
	    {
			// Walks parent links upward from the candidate and reports a cycle as soon as an
			// ancestor has id me. The walk stops at a null DomainKey or a parent missing from the
			// model.
			bool hasCycle = false;
			EntityKey parentKey = domain.DomainKey;
			while (parentKey != null)
			{
				domain = Domain.Get(model, parentKey.Id);
				if (domain == null)
					break;
				if (domain.Key.Id == me)
				{
					hasCycle = true;
					break;
				}
				parentKey = domain.DomainKey;
			}
			return !hasCycle;
		}

        /// <summary>
        /// A list entry pairing a display name with a domain id. ToString supplies the shown text,
        /// and id -1 marks the "(none)" entry.
        /// </summary>
        private class DomainWrapper
        {
            public string m_Name = null;
            public int m_Id = -1;

            public DomainWrapper(string name, int id)
            {
                m_Name = name;
                m_Id = id;
            }

            public override string ToString()
            {
                return m_Name;
            }
        }
    }
}
