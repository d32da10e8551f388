/*
 * Presents an external object part as three lists of wrappers, one each for its properties,
 * methods and events, with case-insensitive lookups by name over those lists. The three lists are
 * built together on the first access to any of them and then kept. Method and event wrappers build
 * their parameter lists lazily, create a PrireNorObject over the wrapped item on first request,
 * and fetch a PrireNorObjectDefinition for the item's runtime type from
 * GxPropDefinitionsCache.Instance. GxExternalMethod and GxExternalEvent mirror each other member
 * for member and differ only in the type they wrap.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxEXOStructurePart : GxKBObjectPart
    {
        EXOStructurePart m_part;
        private List<GxExternalProperty> m_properties;
        private List<GxExternalMethod> m_methods;
        private List<GxExternalEvent> m_events;

        /// <summary>
        /// The base receives null and m_part stays unset, so the three lists cannot load for this
        /// instance.
        /// </summary>
        public GxEXOStructurePart() : base(null) { }

        internal GxEXOStructurePart(EXOStructurePart part)
            : base(part)
        {
            m_part = part;
        }

        public List<GxExternalProperty> Properties
        {
            get
            {
                OnBeforeReadData();
                return m_properties;
            }
        }

        public List<GxExternalMethod> Methods
        {
            get
            {
                OnBeforeReadData();
                return m_methods;
            }
        }

        public List<GxExternalEvent> Events
        {
            get
            {
                OnBeforeReadData();
                return m_events;
            }
        }

        /// <summary>
        /// Lower-cases both sides with the current culture's ToLower and returns the first method
        /// whose name matches, or null when none does. A null name throws on the ToLower call.
        /// Reading Methods here triggers the shared load if it has not run yet.
        /// </summary>
        public GxExternalMethod GetMethod(string name)
        {
            name = name.ToLower();
            foreach (GxExternalMethod m in Methods)
            {
                if (m.Name.ToLower() == name)
                    return m;
            }
            return null;
        }

        /// <summary>
        /// Same first-match, case-insensitive rule as GetMethod, applied over Events.
        /// </summary>
        public GxExternalEvent GetEvent(string name)
        {
            name = name.ToLower();

            foreach (GxExternalEvent e in Events)
            {
                if (e.Name.ToLower() == name)
                    return e;
            }
            return null;
        }

        /// <summary>
        /// Same rule again over Properties: the first case-insensitive match wins, and the result
        /// is null when no name matches.
        /// </summary>
        public GxExternalProperty GetProperty(string name)
        {
            name = name.ToLower();

            foreach (GxExternalProperty p in Properties)
            {
                if (p.Name.ToLower() == name)
                    return p;
            }
            return null;
        }


        /// <summary>
        /// Only m_properties is tested because all three lists are assigned in one pass, so once it
        /// is set, methods and events are set too. Empty sources give empty lists, never null.
        /// </summary>
        private void OnBeforeReadData()
        {
            if (m_properties == null)
            {
                m_properties = new List<GxExternalProperty>();
                m_methods = new List<GxExternalMethod>();
                m_events = new List<GxExternalEvent>();

                foreach (ExternalObjectProperty prop in m_part.ExternalProperties)
                {
                    m_properties.Add(new GxExternalProperty(prop));
                }

                foreach (ExternalObjectMethod met in m_part.ExternalMethods)
                {
                    m_methods.Add(new GxExternalMethod(met));
                }

                foreach (ExternalObjectEvent evt in m_part.ExternalEvents)
                {
                    m_events.Add(new GxExternalEvent(evt));
                }

            }
        }

        public override GxEntityKey OwnerKey
        {
            get { return base.OwnerKey; }
        }
    }

    public class GxExternalMethod
    {
        private ExternalObjectMethod m_method;
        private List<GxExternalParameter> m_params;
        private PrireNorObject m_properties;

        /// <summary>
        /// Leaves m_method null, so every member then needs an instance from the internal
        /// constructor.
        /// </summary>
        public GxExternalMethod() { }

        internal GxExternalMethod(ExternalObjectMethod method)
        {
            m_method = method;
        }

        public string Name
        {
            get { return m_method.Name; }
        }

        public string Description
        {
            get { return m_method.Description; }
        }

        public string InternalType
        {
            get { return m_method.InternalType.ToString(); }
        }

        public string ExternalType
        {
            get { return m_method.ExternalType; }
        }

        public bool IsCollection
        {
            get { return m_method.IsCollection; }
        }

        /// <summary>
        /// Read from the method's generic property values under the key DataTypeString rather than
        /// from a typed member.
        /// </summary>
        public string DataTypeString
        { get { return m_method.GetPropertyValue<String>("DataTypeString"); } }

        public List<GxExternalParameter> Parameters
        {
            get
            {
                OnBeforeReadData(); return m_params;
            }
        }

        /// <summary>
        /// Compares lower-cased names and returns the first matching parameter, or null when there
        /// is none. A null name throws on ToLower.
        /// </summary>
        public GxExternalParameter GetParamenter(string name)
        {
            name = name.ToLower();
            foreach (GxExternalParameter p in Parameters)
            {
                if (p.Name.ToLower() == name)
                    return p;
            }
            return null;
        }

        /// <summary>
        /// Builds the parameter wrappers once from the method's parameters; later reads reuse the
        /// same list.
        /// </summary>
        private void OnBeforeReadData()
        {
            if (m_params == null)
            {
                m_params = new List<GxExternalParameter>();
                foreach (ExternalObjectParameter par in m_method.Parameters)
                {
                    m_params.Add(new GxExternalParameter(par));
                }
            }
        }
        /// <summary>
        /// Created on first read and cached, so every caller shares one PrireNorObject per method
        /// wrapper.
        /// </summary>
        public PrireNorObject Properties
        {
            get
            {
                if (m_properties == null)
                {
                    m_properties = new PrireNorObject(m_method);
                }
                return m_properties;
            }
        }

        /// <summary>
        /// Not stored on the wrapper. Each read asks GxPropDefinitionsCache.Instance again, keyed
        /// by the wrapped method's runtime type rather than by its name.
        /// </summary>
        public PrireNorObjectDefinition Definition
        {
            get { return
                    GxPropDefinitionsCache.Instance.GetDefinition(m_method.GetType());
            }
        }


    }

    public class GxExternalEvent
    {
        private ExternalObjectEvent m_event;
        private List<GxExternalParameter> m_params;
        private PrireNorObject m_properties;

        /// <summary>
        /// Leaves m_event null, so the members work only on instances built by the internal
        /// constructor.
        /// </summary>
        public GxExternalEvent() { }

        internal GxExternalEvent(ExternalObjectEvent events)
        {
            m_event = events;
        }

        public string Name
        {
            get { return m_event.Name; }
        }

        public string Description
        {
            get { return m_event.Description; }
        }

        public string InternalType
        {
            get { return m_event.InternalType.ToString(); }
        }

        public string ExternalType
        {
            get { return m_event.ExternalType; }
        }

        public bool IsCollection
        {
            get { return m_event.IsCollection; }
        }

        /// <summary>
        /// Same DataTypeString lookup as on GxExternalMethod, here against the event.
        /// </summary>
        public string DataTypeString
        { get { return m_event.GetPropertyValue<String>("DataTypeString"); } }

        public List<GxExternalParameter> Parameters
        {
            get
            {
                OnBeforeReadData();
                return m_params;
            }
        }

        /// <summary>
        /// Same first-match, case-insensitive parameter lookup as on GxExternalMethod, applied to
        /// the event's parameters.
        /// </summary>
        public GxExternalParameter GetParamenter(string name)
        {
            name = name.ToLower();
            foreach (GxExternalParameter p in Parameters)
            {
                if (p.Name.ToLower() == name)
                    return p;
            }
            return null;
        }

        private void OnBeforeReadData()
        {
            if (m_params == null)
            {
                m_params = new List<GxExternalParameter>();
                foreach (ExternalObjectParameter par in m_event.Parameters)
                {
                    m_params.Add(new GxExternalParameter(par));
                }
            }
        }

        /// <summary>
        /// Cached after the first read, giving one PrireNorObject per event wrapper.
        /// </summary>
        public PrireNorObject Properties
        {
            get
            {
                if (m_properties == null)
                {
                    m_properties = new PrireNorObject(m_event);
                }
                return m_properties;

            }
        }

        /// <summary>
        /// Resolved on every access from the event's runtime type.
        /// </summary>
        public PrireNorObjectDefinition Definition
        {
            get
            {
                return
                    GxPropDefinitionsCache.Instance.GetDefinition(m_event.GetType());
            }
        }

    }
}
