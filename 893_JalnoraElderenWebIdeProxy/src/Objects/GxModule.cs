/*
 * Wraps a module object and lists its publicly visible members grouped by module interface type:
 * services, data and user interface. Each list property walks the module's Members afresh. It
 * keeps only members whose ObjectVisibility property is Public and whose type descriptor reports
 * the requested interface type. Each match is wrapped in a plain GxKBObject rather than a typed
 * wrapper. DisplayName and IsRootInterfaceModule read straight from the wrapped module.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxModule : GxKBObject
    {
		public GxModule(Module obj) : 
				base(obj)
		{ }

        public GxModule() { }

        /// <summary>
        /// Null when the wrapped object is not a Module.
        /// </summary>
        private Module m_module { get { return m_kbo as Module; } }

        public new GxModule Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxModule;
        }

        /// <summary>
        /// Enumerated again by every read of Services, Data or UserInterface; nothing is cached
        /// between reads.
        /// </summary>
        private IEnumerable<IKBObject> Members
        {
            get { return m_module.Members; }
        }

        /* Exposed to EldeRen */

        public String DisplayName
        {
            get
            {
                // Strips every opening and closing parenthesis but keeps the text between them, so
                // a display name of Sales (Main) becomes Sales Main.
                return m_module.DisplayName.Replace("(", "").Replace(")", "");
            }
        }

        /// <summary>
        /// Only members whose ObjectVisibility is Public and whose module interface type is
        /// Service are listed. A new list is built on every read, so callers may change it freely.
        /// </summary>
        public List<GxKBObject> Services 
        { 
            get 
            {
                IEnumerator<IKBObject> Enum = Members.GetEnumerator();
                List<GxKBObject> result = new List<GxKBObject>();
                while (Enum.MoveNext())
                {
                    IKBObject obj = Enum.Current;
                    // Read for every member, though it only matters once the member passes the
                    // Public visibility check.
                    ModuleInterfaceType interfaceType = obj.TypeDescriptor.ModuleInterfaceType;
                    if(obj.GetPropertyValue<ObjectVisibility>("ObjectVisibility") == ObjectVisibility.Public)
                    {
                        // The cast assumes each matching member is a KBObject; any other IKBObject
                        // implementation would raise InvalidCastException here.
                        if (interfaceType.Equals(ModuleInterfaceType.Service))
                            result.Add(new GxKBObject((KBObject)obj));
                    }
                }
                return result;
            } 
        }

        /// <summary>
        /// Same filter as Services, but keeps members whose interface type is Data; a new list is
        /// built on each read.
        /// </summary>
        public List<GxKBObject> Data
        {
            get
            {
                IEnumerator<IKBObject> Enum = Members.GetEnumerator();
                List<GxKBObject> result = new List<GxKBObject>();
                while (Enum.MoveNext())
                {
                    IKBObject obj = Enum.Current;
                    ModuleInterfaceType interfaceType = obj.TypeDescriptor.ModuleInterfaceType;
                    if (obj.GetPropertyValue<ObjectVisibility>("ObjectVisibility") == ObjectVisibility.Public)
                    {
                        if (interfaceType.Equals(ModuleInterfaceType.Data))
                            result.Add(new GxKBObject((KBObject)obj));
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Same filter as Services, applied to the UserInterface interface type.
        /// </summary>
        public List<GxKBObject> UserInterface
        {
            get
            {
                IEnumerator<IKBObject> Enum = Members.GetEnumerator();
                List<GxKBObject> result = new List<GxKBObject>();
                while (Enum.MoveNext())
                {
                    IKBObject obj = Enum.Current;
                    ModuleInterfaceType interfaceType = obj.TypeDescriptor.ModuleInterfaceType;
                    if (obj.GetPropertyValue<ObjectVisibility>("ObjectVisibility") == ObjectVisibility.Public)
                    {
                        if (interfaceType.Equals(ModuleInterfaceType.UserInterface))
                            result.Add(new GxKBObject((KBObject)obj));
                    }
                }
                return result;
            }
        }

        public new GxModule GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxModule;
        }
        
        public override PrireNorObjectDefinition Definition
        {
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Module)); }
        }
        public GxKBObject asGxKBObject()
        {
            return this;
        }
        /// <summary>
        /// Returns null when obj is not a GxModule.
        /// </summary>
        public static GxModule CastFromKBObject(GxKBObject obj)
        {
            return obj as GxModule;
        }

        public bool IsRootInterfaceModule
        {
            // Hands the helper the raw wrapped object, not the Module cast.
            get { return ObjectModuleHelper.IsRootInterfaceModule(m_kbo); }
        }
	}
}
