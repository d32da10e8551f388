/*
 * Represents a knowledge-base object that records an expected object, identified only by a
 * composite name built as namespace, underscore and name, for example "Objects" and "Customer"
 * giving "Objects_Customer". The CreateFrom factories build that name and store the namespace, an
 * optional type Guid and an external-program flag as properties. GetFor and GetKeyFor rebuild the
 * same composite name to look the object up through a qualified name in the model's object
 * collection. The read-side properties derive the expected name from the text after the first
 * underscore, and the expected type from the stored Guid string. Name and Description are made
 * read-only through one shared resolver, attached while the property definition is extended.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Resources;

namespace Jalnora.Architecture.Common.Objects
{
	[System.Runtime.InteropServices.Guid("497C0353-2904-4b7e-8711-D0CA41AC4460")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "MissingKBObject", "MissingKBObject",
		"Jalnora.Architecture.Common.Resources.Icons, ToBeDefined",
		Namespace = "MissingObjects",
        Description = "ToBeDefined",
        Flags = ObjectTypeFlags.NoCreatable | ObjectTypeFlags.NoOpenable | ObjectTypeFlags.NoShow,
        ModuleAssociation = ModuleAssociation.NoModule)]
    [KBObjectComposition(true)]
    [ObjectPropertyDefinition("TBD", DefinitionLoader = "Jalnora.Elderen.Resolvers.TBDDefinitionLoader, Jalnora.Elderen.Resolvers")]
    public class MissingKBObject : KBObject
    {
        /// <summary>
        /// Property key of the flag stored by CreateFrom and read back by IsExternalProgram.
        /// </summary>
        const string PROP_IsExternalProgram = "TBDIsExternalProgram";

        public MissingKBObject(KBModel model) : base(model, typeof(MissingKBObject).GUID)
        {
        }

        public static MissingKBObject Create(KBModel model)
        {
            return Create<MissingKBObject>(model);
        }

        public static MissingKBObject GetFor(KBModel model, Guid type, string name)
        {
            // The namespace comes from the package descriptor registered for the type Guid, so
            // lookup uses the same composite name that the Guid overload of CreateFrom builds.
            return GetFor(model, PackageManager.Manager.GetKBObjectDescriptor(type).Namespace, name);
        }

        public static MissingKBObject GetFor(KBModel model, string @namespace, string name)
        {
            return MissingKBObject.Get(model, @namespace + "_" + name);
        }

        public static Udm.Framework.EntityKey GetKeyFor(KBModel model, string @namespace, string name)
        {
            return MissingKBObject.GetKey(model, @namespace + "_" + name);
        }

        public static MissingKBObject CreateFrom(KBModel model, Guid type, string name)
        {
            // The type Guid is recorded after creation so that ReferencedTypeDescriptor and
            // GetReferencedFullName can name the expected type.
            MissingKBObject kbObject = MissingKBObject.CreateFrom(model, PackageManager.Manager.GetKBObjectDescriptor(type).Namespace, name);
            kbObject.ReferencedType = type;
            return kbObject;
        }

        public static MissingKBObject CreateFrom(KBModel model, string @namespace, string name)
        {
            return CreateFrom(model, @namespace, name, false);
        }

        public static MissingKBObject CreateFrom(KBModel model, string @namespace, string name, bool isExternal)
        {
            // Create only makes the instance; this method fills in the name and the properties.
            MissingKBObject kbObject = Create(model);
            kbObject.Name = @namespace + "_" + name;
            kbObject.ReferencedNamespace = @namespace;
            kbObject.SetPropertyValue(PROP_IsExternalProgram, isExternal);
            return kbObject;
        }

        public static MissingKBObject CreateFrom(KBModel model, string fullname)
        {
            // The split happens at the first underscore, so "A_B_C" gives namespace "A" and the
            // expected name "B_C".
            int firstIdx = fullname.IndexOf('_');
            if (firstIdx < 0)
            {
               // With no underscore there is no namespace to split off, so no object is created.
               return null;
            }
            MissingKBObject kbObject = Create(model);
            kbObject.Name = fullname;
            kbObject.ReferencedNamespace = fullname.Substring(0, firstIdx);
            // This path sets neither ReferencedType nor the external flag, so IsExternalProgram
            // reads that property's stored value.
            return kbObject;
        }

        public static MissingKBObject Get(KBModel model, int id)
        {
            return model.GetObjects<MissingKBObject>().Get(id);
        }

        public static MissingKBObject Get(KBModel model, string name)
        {
            // Lookup goes through the full composite name, qualified with the MissingKBObject
            // class.
            QualifiedName qName = new QualifiedName(KBObjectClasses.MissingKBObject, name);
            return model.GetObjects<MissingKBObject>().Get(qName);
        }

        public static Udm.Framework.EntityKey GetKey(KBModel model, string name)
        {
            QualifiedName qName = new QualifiedName(KBObjectClasses.MissingKBObject, name);
            return model.GetObjects<MissingKBObject>().GetKey(qName);
        }

        public static IEnumerable<MissingKBObject> GetAll(KBModel model)
        {
            return model.GetObjects<MissingKBObject>();
        }

        /// <summary>
        /// Guards the one-time attachment of the shared resolver when instances extend the
        /// definition concurrently.
        /// </summary>
        static object m_ReadOnlyResolverLock = new object();
        static ReadOnlyResolver m_ReadOnlyResolver = new ReadOnlyResolver(true);

        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            base.ExtendObjectPropertyDefinition(propDefinition);
            // The first call attaches the resolver and then clears the field. Every later call
            // finds null and skips, so the resolver is added at most once per process.
            lock (m_ReadOnlyResolverLock)
            {
                if (m_ReadOnlyResolver != null)
                {
                    SetReadOnly(propDefinition, "Name");
                    SetReadOnly(propDefinition, "Description");
                    m_ReadOnlyResolver = null;
                }
            }
        }

        /// <summary>
        /// Must run before the field is cleared, because it adds the current m_ReadOnlyResolver. A
        /// property definition that is absent is skipped.
        /// </summary>
        void SetReadOnly(PropertiesDefinition propDefinition, string propName)
        {
            PropDefinition def = ((PropDefinitionCollection)propDefinition).GetPropDefinition(propName);
            if (def != null)
            {
                def.Resolvers.Add(m_ReadOnlyResolver);
            }
        }

        protected override Regex RegexValidateName
        {
            get
            {
                // This type supplies null as its name pattern; its names are composed by the
                // factory methods.
                return null;
            }
        }

        public string GetReferencedFullName()
        {
            // Falls back to the generic Messages.Object label when no type is stored or no
            // descriptor is found for it.
            KBObjectDescriptor refDescriptor = ReferencedType.HasValue ? KBObjectDescriptor.Get(ReferencedType.Value) : null;
            if (refDescriptor != null)
            {
                return Messages.FormatObjectFullName(refDescriptor.Description, ReferencedName);
            }
            return Messages.FormatObjectFullName(Messages.Object, ReferencedName);
        }

        public KBObjectReference InnerReference
        {
            get
            {
                return this.GetPropertyValue<KBObjectReference>("TBDExistingObject");
            }
            set
            {
                this.SetPropertyValue("TBDExistingObject", value);
            }
        }

        public string ReferencedNamespace
        {
            get
            {
                return this.GetPropertyValue<string>("TBDObjNamespace");
            }
            set
            {
                this.SetPropertyValue("TBDObjNamespace", value);
            }
        }

        public Guid? ReferencedType
        {
            get
            {
				Guid type;
				// An unset value or one that won't parse yields null rather than throwing.
				if (GuidString.TryParseGuid(GetPropertyValue<string>("TBDObjType"), out type))
                {
                    return type;
                }
                return null;
            }
            set
            {
                // A null Guid? converts to an empty string, which the getter then reads back as
                // null.
                SetPropertyValue("TBDObjType", value.ToString());
            }
        }

        [System.ComponentModel.DisplayName("Expected Type")]
        public KBObjectDescriptor ReferencedTypeDescriptor
        {
            get
            {
                Guid? type = ReferencedType;
                if (type.HasValue)
                {
                    return KBObjectDescriptor.Get(type.Value);
                }
                return null;
            }
        }

        [System.ComponentModel.DisplayName("Expected Name")]
        public string ReferencedName
        {
            get
            {
                // If the name has no underscore, IndexOf returns -1 and the whole name comes back;
                // "Objects_Customer" gives "Customer".
                return Name.Substring(Name.IndexOf("_") + 1);
            }
        }

        public bool IsExternalProgram
        {
            get
            {
                // True only while no existing object is linked through InnerReference and the
                // stored flag is set.
                return ((this.InnerReference == null) && this.GetPropertyValue<bool>(PROP_IsExternalProgram));
            }
        }
    }
}
