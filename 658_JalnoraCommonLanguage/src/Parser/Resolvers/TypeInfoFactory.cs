/*
 * Caches type information for the parser: modules, variables, attributes, domains, images,
 * structured types and resolved members. There is one current factory per thread, reached through
 * the static Factory property. The first factory built on a thread while none is current becomes
 * current and allocates the caches, and Dispose on that same instance clears them and empties the
 * slot. The static GetTypeClass goes through the current factory for structured types. Most
 * getters look up a cache by name or id and, on a miss, build a definition and store it.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;


using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts.APIObject;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Common.Language.Parser.Resolvers
{
    public class TypeInfoFactory : IDisposable
    {
        /// <summary>
        /// Type ids compared against a typed object's Type or passed to GetClassByTypeId.
        /// </summary>
        private const int StructuredTypeId = 254;
        private const int AttributeClassTypeId = 253;
        private const int VariableClassTypeId = 248;

        /// <summary>
        /// Caches keyed by module Guid, by variable or attribute name, by qualified domain or image
        /// name, by structured type id, and by the model/object/context key built in ResolveMember.
        /// </summary>
        private readonly Dictionary<Guid, ModuleClassDefinition> Modules;
        private readonly Dictionary<string, CompositeClassDefinitions> Variables;
        private readonly Dictionary<string, CompositeClassDefinitions> Attributes;
        private readonly Dictionary<string, DomainClassDefinition> Domains;
        private readonly Dictionary<string, ImageTypedDefinition> Images;
        private readonly Dictionary<int, SDTTypeInfo> SDTs;
        private readonly Dictionary<string, IMemberInfo> Members;

        /// <summary>
        /// ThreadStatic gives each thread its own current factory, so these caches are not shared
        /// between threads.
        /// </summary>
        [ThreadStatic]
        private static TypeInfoFactory m_CurrentFactory;

        public ModuleClassDefinition GetModuleDefinition(DatatypesManager manager, IParserData data, Module module)
        {
            ModuleClassDefinition retvalue;
            // On a hit the cached definition is handed the caller's validation data, so it carries
            // the most recent caller's data.
            if (Modules.TryGetValue(module.Guid, out retvalue))
            {
                retvalue.ValidationData = data;
                return retvalue;
            }

            retvalue = new ModuleClassDefinition(manager, data, module);
            Modules.Add(module.Guid, retvalue);
            return retvalue;
        }

        public ITypedObjectInfo GetSDTInfo(KBModel model, ITypedObject typedObj)
        {
            PropertiesObject propertiesObj = PropertiesObject.GetFrom(typedObj);
            AttCustomType customType = propertiesObj.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
            StructureTypeReference structureType = StructureTypeReference.Deserialize(customType);

            // Only typed objects whose custom type deserializes to an SDT reference get a result;
            // anything else returns null.
            if (structureType.Type != ObjClass.SDT)
                return null;

            CompositeClassDefinitions ret = new CompositeClassDefinitions();
            ret.Add(new ObjectClassDefinition(model, propertiesObj));

            SDTTypeInfo sdtInfo;
            // The SDTTypeInfo is cached by id and shared between calls, so setting IsCollection
            // below changes the flag for every holder of that instance.
            if (!SDTs.TryGetValue(structureType.Id, out sdtInfo))
            {
                sdtInfo = new SDTTypeInfo(SDT.Get(model, structureType.Id));
                SDTs.Add(structureType.Id, sdtInfo);
            }

            sdtInfo.IsCollection = typedObj.IsCollection;
            ret.Add(sdtInfo);

            return ret;
        }

        public static ITypedObjectInfo GetTypeClass(KBModel model, ITypedObject typedObj, IParserData valdata)
        {
            if (typedObj == null)
                return null;
            
            ITypedObjectInfo retInfo;
            // For the structured type id the current thread's factory is tried first; if that
            // gives no StructuredTypeInfo, the general data type provider is used.
            if ((int)typedObj.Type == StructuredTypeId)
            {
                StructuredTypeInfo sdtInfo = Factory.GetSDTInfo(model, typedObj) as StructuredTypeInfo;
                if (sdtInfo != null)
                {
                    sdtInfo.IsCollection = typedObj.IsCollection;
                    return sdtInfo;
                }
            }

            retInfo = DataTypeProvider.GetProvider(model).GetObjectInfo(model, typedObj);

            KBObject currentObject = valdata?.Info?.CurrentObject;
            Transaction currentTransaction = currentObject as Transaction;
            // When parsing inside a transaction and the resolved structure's key matches that
            // transaction's key, the structure info is replaced by what
            // StructureInfoProvider.GetBCInfo returns for the transaction and structure name.
            if (currentTransaction != null)
            {
                StructuredTypeInfo structureTypeInfo = retInfo as StructuredTypeInfo;
                if (structureTypeInfo != null)
                {
                    if (structureTypeInfo.Key.Key == currentObject.Key)
                    {
                        retInfo = StructureInfoProvider.GetBCInfo(currentTransaction, structureTypeInfo.Name);
                    }
                }
            }

            return retInfo;
        }

        public ITypedObjectInfo GetAttributePEMs(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            CompositeClassDefinitions pem = null;
            try
            {
                if (att != null)
                {
                    // Attribute results are cached by name, and a hit returns early without
                    // rebuilding.
                    if (Attributes.TryGetValue(att.Name, out pem))
                        return pem;

                    pem = new CompositeClassDefinitions();
                    pem.Add(new ObjectClassDefinition(att.Model, att));
                    pem.Add(GetTypeClass(att.Model, att, null));

                    pem.Add(DatatypesManager.GetManager(att.Model).GetClassByTypeId(AttributeClassTypeId));

                    // An attribute with at least one defined enum value also gets the class looked
                    // up by this fixed Guid.
                    if (IsBasedOnEnumerated(att))
                        pem.Add(DatatypesManager.GetManager(att.Model).GetClass(new Guid("91546526-A0E4-4d47-A801-3E06473D450A")));

                    Attributes.Add(att.Name, pem);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged rather than thrown; if one occurs after pem was created,
                // the partly filled composite is returned but not stored in the cache.
                ExceptionManager.LogException(e);
            }

            return pem;
        }

        public ITypedObjectInfo GetVariableClass(KBModel model, IParserData valdata, object tag)
        {
            CompositeClassDefinitions pem = null;
            // Only tags implementing ITypedObject are handled; any other tag returns null.
            ITypedObject variable = tag as ITypedObject;

            if (variable != null)
            {
                if (Variables.TryGetValue(variable.Name, out pem))
                    return pem;

                PropertiesObject propsObj = PropertiesObject.GetFrom(variable);

                pem = new CompositeClassDefinitions();
                pem.Add(new ObjectClassDefinition(model, propsObj));
                pem.Add(GetTypeClass(model, variable, valdata));

                // Variables with no properties, or not flagged AttCollection, get the typed class
                // for VariableClassTypeId, plus the enumerated class when enum values are defined.
                // Collections get only the first two entries.
                if (propsObj == null || !propsObj.GetPropertyValue<bool>("AttCollection"))
                {
                    DatatypesManager manager = DatatypesManager.GetManager(model);
                    pem.Add(new TypedClassDefinition(manager, variable, manager.GetClassByTypeId(VariableClassTypeId)));

                    if (propsObj != null)
                    {
                        if (IsBasedOnEnumerated(propsObj))
                        {
                            pem.Add(DatatypesManager.GetManager(model).GetClass(new Guid("91546526-A0E4-4d47-A801-3E06473D450A")));
                        }
                    }
                }

                // Cached by variable name only, so two variables with the same name share one
                // entry for as long as this factory lives.
                Variables.Add(variable.Name, pem);
            }

            return pem;
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any call to this overload fails to compile.
        /// </summary>
        [Obsolete("The model argument is ignored", true)]
        public static bool IsBasedOnEnumerated(Jalnora.Architecture.Common.Objects.KBModel model, IPropertyBag propsObj)
        {
            return IsBasedOnEnumerated(propsObj);
        }
        public static bool IsBasedOnEnumerated(IPropertyBag propsObj)
        {
            bool bIsEnumerated = false;

            if (propsObj != null)
            {
                EnumValues values = propsObj.GetPropertyValue<EnumValues>("IDEnumDefinedValues");

                // True only when the IDEnumDefinedValues property exists and holds at least one
                // value; a null bag or an empty list gives false.
                if (values != null && values.Values != null && values.Values.Count > 0)
                {
                    bIsEnumerated = true;
                }
            }
            return bIsEnumerated;
        }

        public TypeInfoFactory()
        {
            // Only the first factory created on a thread while none is current takes the slot and
            // allocates the caches.
            if (m_CurrentFactory == null)
            {
                m_CurrentFactory = this;

                Modules = new Dictionary<Guid, ModuleClassDefinition>();
                Variables = new Dictionary<string, CompositeClassDefinitions>();
                Attributes = new Dictionary<string, CompositeClassDefinitions>();
                Domains = new Dictionary<string, DomainClassDefinition>();
                Images = new Dictionary<string, ImageTypedDefinition>();
                SDTs = new Dictionary<int, SDTTypeInfo>();
                Members = new Dictionary<string, IMemberInfo>();
            }
        }

        public IMemberInfo ResolveMember(ParserInfo info, string context)
        {
            IMemberInfo Member;
            // For example, model id 3, an object guid g and context "Foo" give the key "3:g:Foo".
            string key = string.Format("{0}:{1}:{2}", info.Model.Id, info.CurrentObject.Guid, context);
            if (!Members.TryGetValue(key, out Member))
            {
                // Storing null before resolving means a nested call for the same key during
                // resolution finds the entry and returns null instead of resolving again.
                Members[key] = null;
                Member = DatatypesManager.GetManager(info.Model).ResolveMember(info, context);
                Members[key] = Member;
            }

            return Member;
        }

        public static TypeInfoFactory Factory
        {
            get
            {
                return m_CurrentFactory;
            }
        }

        public void Dispose()
        {
            // Only the current factory clears anything, and disposing another instance does
            // nothing; the static SDTItemTypes cache is cleared here too.
            if (m_CurrentFactory == this)
            {
                m_CurrentFactory = null;
                Modules.Clear();
                Attributes.Clear();
                Variables.Clear();
                Domains.Clear();
                Images.Clear();
                SDTs.Clear();
                Members.Clear();
                Jalnora.Elderen.Common.Types.SDTLevelTypeInfo.SDTItemTypes.Clear();
            }
        }



        internal ITypedObjectInfo GetDomainClass(Jalnora.Architecture.Language.Parser.Objects.IParserWord target, IParserData valdata, object tag)
        {
            if (target == null)
                return null;

            Domain domain;
            Domain realDomain = tag as Domain;
            // A Domain passed as the tag is preferred; otherwise the domain is looked up by the
            // target's text through the validation data.
            domain = realDomain ?? valdata.GetDomainByName(target.Text) as Domain;

            return GetDomainClass(domain);
        }

        internal ITypedObjectInfo GetDomainClass(Domain domain)
        {
            DomainClassDefinition domainInfo = null;

            if (domain != null)
            {
                // Domains are cached by qualified name, and a null domain returns null without
                // touching the cache.
                string domainName = domain.QualifiedName.ToString();

                if (!Domains.TryGetValue(domainName, out domainInfo))
                {
                    domainInfo = new DomainClassDefinition(domain);
                    Domains.Add(domainName, domainInfo);
                }
            }

            return domainInfo;
        }

        internal ITypedObjectInfo GetImageClass(Jalnora.Elderen.Common.Objects.Image img)
        {
            ImageTypedDefinition imgClassInfo = null;

            if (img != null)
            {
                // Images use the same qualified-name caching as domains, and a null image returns
                // null.
                String imageName = img.QualifiedName.ToString();

                if (!Images.TryGetValue(imageName, out imgClassInfo))
                {
                    imgClassInfo = new ImageTypedDefinition(img);
                    Images.Add(imageName, imgClassInfo);
                }
            }

            return imgClassInfo;
        }

        internal ITypedObjectInfo GetEntryPointClass(Jalnora.Architecture.Language.Parser.Objects.IParserWord target, IParserData valdata)
        {
            if (target != null)
            {
                // Entry points are not cached; a new EntryPoint is built from the target's text on
                // each call.
                return new EntryPoint(target.Text);
            }

            return null;
        }
    }
}
