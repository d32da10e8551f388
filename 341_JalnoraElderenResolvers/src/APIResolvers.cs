/*
 * Supplies per-property behaviour for an API object's properties: default values, visibility,
 * read-only state, validity, fixed value lists, and the names of other properties each rule reads.
 * Every resolver derives from one base class that lazily creates a single resource manager, and
 * each rule works by comparing a value, a property in the bag or a context property against a
 * fixed constant. The factory maps each property name to these resolvers, plus shared ones from a
 * common library, across separate registries for basic, default, visible, applicable, valid and
 * after-set behaviour. It also installs a context resolver naming the context properties the rules
 * read.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Common base for every resolver in this file, adding only resource-manager access on top of
    /// the comparison helpers inherited from ResolverBase.
    /// </summary>
    class APIResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static on the base class, so one instance is shared by every subclass: whichever
        /// resolver calls first creates it, and every later caller gets that same object back.
        /// </summary>
        static System.Resources.ResourceManager m_ResourceManager = null;

        public System.Resources.ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                // The resources are found by this base name in the calling type's assembly, and
                // all the resolvers here share one assembly because they are declared in this one
                // file.
                m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }

            return m_ResourceManager;
        }
    }

    /// <summary>
    /// Checks only validity for Name and reads no other property.
    /// </summary>
    class APINameResolver : APIResourceResolverBase, IValidResolver
    {
        /// <summary>
        /// Rejects a value that compares equal to null, then one that compares equal to an empty
        /// string; anything else is accepted.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (Compare(propertyBag, value, null) == 0) { return false; }
            if (TypedCompare(propertyBag, value, "") == 0) { return false; }
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

    }

    class APIDescriptionResolver : APIResourceResolverBase
    {
        /// <summary>
        /// Lists Name as the one property this resolver depends on.
        /// </summary>
        static string[] m_dependencies = new string[] { "Name" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Defaults IsMain to true and hides it or restricts it according to context values.
    /// </summary>
    class APIIsMainResolver : APIResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;

            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "ObjIsStyle", true) == 0)
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Hidden when the context's ObjIsStyle is true or its WEB_COMP is "Master"; the first
        /// match returns, so both checks run only for a non-style object.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "ObjIsStyle", true) == 0) { return false; }
            if (TypedCompareFromContext(propertyBag, "WEB_COMP", "Master") == 0) { return false; }

            return true;
        }

        /// <summary>
        /// Rejects true only when WEB_COMP in the context is "Master". For example, IsMain = true
        /// with WEB_COMP = "Master" is invalid, while false is accepted under any WEB_COMP.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, true) == 0)
            {
                if (TypedCompareFromContext(propertyBag, "WEB_COMP", "Master") == 0)
                {
                    return false;
                }
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Ties GENERATE_REST_API's default and read-only state to the connectivity setting found in
    /// the context.
    /// </summary>
    class APIGENERATE_REST_APIResolver : APIResourceResolverBase, IDefaultResolver, IReadOnlyResolver
    {
        /// <summary>
        /// Returns true only when idConnectivitySupport in the context equals "idOnline"; the out
        /// value is set to true on both paths, so only the return value differs.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if (TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline") == 0)
            {
                value = true;
                return true;
            }
            value = true;
            return false;
        }

        /// <summary>
        /// Read-only under the same "idOnline" condition the default uses, and editable in every
        /// other case.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline") == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string[] GetDependencies()
        {
            return null;
        }

    }

    /// <summary>
    /// Defaults GENERATE_SOAP_API to false, and its visibility check returns false unconditionally.
    /// </summary>
    class APIGENERATE_SOAP_APIResolver : APIResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;

            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Supplies only a false default; the factory adds a separate shared visibility resolver for
    /// this property.
    /// </summary>
    class APIGENERATE_GRPC_APIResolver : APIResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// GRPC_NAMESPACE is shown only when gRPC generation is not switched off.
    /// </summary>
    class APIGRPC_NAMESPACEResolver : APIResourceResolverBase, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "GENERATE_GRPC_API" };

        /// <summary>
        /// Hidden when GENERATE_GRPC_API compares equal to false; the dependency array names that
        /// same property.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "GENERATE_GRPC_API", false) == 0) { return false; }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Offers GENERATE_OPEN_API as a fixed list of three named entries.
    /// </summary>
    class APIGENERATE_OPEN_APIResolver : APIResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// Each item pairs a stored name with a display text, and the third name is the one used as
        /// the default below.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
            {
                new ValuesItem("Yes", "Yes"),
                new ValuesItem("No", "No"),
                new ValuesItem("UMPV", "Use Environment property value")
            };

        /// <summary>
        /// The default "UMPV" is the third entry's name, so it must stay in m_values for the
        /// lookups below to find it.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "UMPV";

            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Both lookups go through the inherited GetValue/GetName helpers over the same array that
        /// GetValues returns.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Chooses the OpenAPI output version and is shown only while GENERATE_OPEN_API is not "No".
    /// </summary>
    class APIOPEN_API_VERSIONResolver : APIResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// The third entry carries an extra dictionary keyed "DeprecatedValue", which the first two
        /// do not.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
            {
                new ValuesItem("idOPENAPI20", "2.0"),
                new ValuesItem("idOPENAPI30", "3.0"),                
                new ValuesItem("idAPIGATEWAY", "APIGateway (Deprecated)", new Dictionary<string, string>() {{"DeprecatedValue", ""}})
            };
        static string[] m_dependencies = new string[] { "GENERATE_OPEN_API" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to the second entry's name, "idOPENAPI30".
            value = "idOPENAPI30";

            return true;
        }

        /// <summary>
        /// Only the value "No" hides this, so it stays visible for both "Yes" and "UMPV".
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "GENERATE_OPEN_API", "No")==0) { return false; }
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Supplies only a false default; visibility comes from the shared plugin resolver registered
    /// in the factory.
    /// </summary>
    class APIGENERATE_OPENAI_PLUGIN_APIResolver : APIResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;

            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Shown only while GENERATE_OPENAI_PLUGIN_API is not false.
    /// </summary>
    class APIOPENAI_API_HUMAN_DESCResolver : APIResourceResolverBase, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "GENERATE_OPENAI_PLUGIN_API" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "GENERATE_OPENAI_PLUGIN_API", false)== 0) { return false; }

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Same visibility rule and dependency as the human description resolver above, kept as its own
    /// class for this property.
    /// </summary>
    class APIOPENAI_API_MODEL_DESCResolver : APIResourceResolverBase, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "GENERATE_OPENAI_PLUGIN_API" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "GENERATE_OPENAI_PLUGIN_API", false)== 0) { return false; }

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Adds no rule beyond the base and declares no dependencies; the factory pairs it with a
    /// separate default resolver.
    /// </summary>
    class APISERVICES_BASE_PATHResolver : APIResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Defaults OBJ_IS_INTERFACE to false, and its visibility check returns false unconditionally.
    /// </summary>
    class APIOBJ_IS_INTERFACEResolver : APIResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Keeps GenerateObject consistent with OBJ_IS_INTERFACE, which it reads and lists as its
    /// dependency.
    /// </summary>
    class APIGenerateObjectResolver : APIResourceResolverBase, IDefaultResolver, IValidResolver
    {
        static string[] m_dependencies = new string[] { "OBJ_IS_INTERFACE" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // For an interface object the default is false and the method returns true. Otherwise
            // value is set to true but the method returns false.
            if (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
            {
                value = false;
                return true;
            }
            else
            {
                value = true;
            }
            return false;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Both conditions must hold: GenerateObject = true with OBJ_IS_INTERFACE = true is
            // rejected, while true with a non-interface object, or false in either case, passes.
            if ((TypedCompare(propertyBag, value, true) == 0) && (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0))
            {
                return false;
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Fixed three-level choice for integrated security; default, visibility and applicability come
    /// from shared resolvers registered in the factory.
    /// </summary>
    class APIIntegratedSecurityLevelResolver : APIResourceResolverBase, IValuesResolver
    {
        static ValuesItem[] m_values = new ValuesItem[]
            {
                new ValuesItem("SecurityNone", "None"),
                new ValuesItem("SecurityLow", "Authentication"),
                new ValuesItem("SecurityHigh", "Authorization"),
            };

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    class APIIntegratedSecurityPermissionPrefixResolver : APIResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Client ID is shown only while IsMain is not false, and it lists IsMain as its dependency.
    /// </summary>
    class APIIntegratedSecurityObjClientIDResolver : APIResourceResolverBase, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "IsMain" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsMain", false) == 0) { return false; }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Applies the same IsMain rule as the client ID resolver.
    /// </summary>
    class APIIntegratedSecurityObjClientSecretResolver : APIResourceResolverBase, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "IsMain" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsMain", false) == 0) { return false; }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Its visibility check returns false unconditionally; the factory adds a default resolver and
    /// an after-set handler for this property.
    /// </summary>
    class APIIntegratedSecurityObjClientEncriptionKeyResolver : APIResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }        

        public string[] GetDependencies()
        {
            return null;
        }
    }

    
    /// <summary>
    /// Builds the property-name-to-resolver registries for an API object when constructed.
    /// </summary>
    public sealed class APIPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Lists the context properties that the TypedCompareFromContext checks above read:
        /// ObjIsStyle, WEB_COMP and idConnectivitySupport.
        /// </summary>
        class APIContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Any new context-based rule reading another context property needs that name here as
            /// well.
            /// </summary>
            string[] m_Dependencies = new string[] { "ObjIsStyle", "WEB_COMP", "idConnectivitySupport" };

            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }

        /// <summary>
        /// Each property can have entries in several registries, one per kind of behaviour, and a
        /// property missing from a registry simply gets nothing from it here.
        /// </summary>
        public APIPropertyResolverFactory()
        {
            m_BasicResolvers.Add("Name", new APINameResolver());
            // Name is the only property that gets a basic resolver and an after-set handler but no
            // custom resolvers.
            m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());

            m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("Description", new APIDescriptionResolver());

            m_BasicResolvers.Add("IsMain", new APIIsMainResolver());

            m_BasicResolvers.Add("GENERATE_REST_API", new APIGENERATE_REST_APIResolver());
            m_BasicResolvers.Add("GENERATE_SOAP_API", new APIGENERATE_SOAP_APIResolver());

            // Visibility for GENERATE_GRPC_API comes from a shared library resolver, while its
            // default comes from the local basic resolver on the next line.
            m_CustomVisibleResolver.Add("GENERATE_GRPC_API", new Jalnora.Elderen.Common.Resolvers.Visible.GrpcProtocolVisibleResolver());
            m_BasicResolvers.Add("GENERATE_GRPC_API", new APIGENERATE_GRPC_APIResolver());
            m_BasicResolvers.Add("GRPC_NAMESPACE", new APIGRPC_NAMESPACEResolver());
            m_CustomDefaultResolver.Add("GRPC_NAMESPACE", new GRPCNamespaceDefaultResolver());

            m_BasicResolvers.Add("GENERATE_OPEN_API", new APIGENERATE_OPEN_APIResolver());
            m_BasicResolvers.Add("OPEN_API_VERSION", new APIOPEN_API_VERSIONResolver());

            m_CustomVisibleResolver.Add("GENERATE_OPENAI_PLUGIN_API", new Jalnora.Elderen.Common.Resolvers.Visible.AIPluginInterfaceVisibleResolver());
            m_BasicResolvers.Add("GENERATE_OPENAI_PLUGIN_API", new APIGENERATE_OPENAI_PLUGIN_APIResolver());
            m_BasicResolvers.Add("OPENAI_API_HUMAN_DESC", new APIOPENAI_API_HUMAN_DESCResolver());
            // Reuses the instance stored under GENERATE_OPENAI_PLUGIN_API, so that key must be
            // added first; moving this line above it would make the lookup fail.
            m_CustomVisibleResolver.Add("OPENAI_API_HUMAN_DESC", m_CustomVisibleResolver["GENERATE_OPENAI_PLUGIN_API"]);
            m_CustomDefaultResolver.Add("OPENAI_API_HUMAN_DESC", new Jalnora.Elderen.Common.Resolvers.Default.APIDescriptionDefaultResolver());
            m_BasicResolvers.Add("OPENAI_API_MODEL_DESC", new APIOPENAI_API_MODEL_DESCResolver());
            // Both description properties end up sharing one visibility instance.
            m_CustomVisibleResolver.Add("OPENAI_API_MODEL_DESC", m_CustomVisibleResolver["GENERATE_OPENAI_PLUGIN_API"]);
            // Reuses the default instance registered for OPENAI_API_HUMAN_DESC two lines earlier,
            // so the order between them matters.
            m_CustomDefaultResolver.Add("OPENAI_API_MODEL_DESC", m_CustomDefaultResolver["OPENAI_API_HUMAN_DESC"]);

            m_CustomDefaultResolver.Add("SERVICES_BASE_PATH", new ServicesBasePathDefaultResolver());
            m_BasicResolvers.Add("SERVICES_BASE_PATH", new APISERVICES_BASE_PATHResolver());

            m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new IsInterfaceDefaultResolver());
            m_BasicResolvers.Add("OBJ_IS_INTERFACE", new APIOBJ_IS_INTERFACEResolver());

            m_BasicResolvers.Add("GenerateObject", new APIGenerateObjectResolver());

            // Integrated security level combines four registries: applicability, visibility and
            // default from shared resolvers, and the value list from the local class.
            m_CustomApplicableResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelApplyResolver());
            m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityVisibleResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelDefaultResolverFormVersion());
            m_BasicResolvers.Add("IntegratedSecurityLevel", new APIIntegratedSecurityLevelResolver());

            m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixDefaultResolver());
            m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixApplyResolver());
            m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixValidResolver());
            m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new APIIntegratedSecurityPermissionPrefixResolver());

            // Client ID, secret and encryption key each combine a local basic resolver with shared
            // default, validity and after-set resolvers.
            m_BasicResolvers.Add("IntegratedSecurityObjClientID", new APIIntegratedSecurityObjClientIDResolver());
            m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityApplicationClientApplyResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdDefaultResolver());
            m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdValidResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientIdAfterSetHandler());

            m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new APIIntegratedSecurityObjClientSecretResolver());
            // The secret reuses the client ID's applicability instance, which must already be
            // registered under "IntegratedSecurityObjClientID" above.
            m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretDefaultResolver());
            m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretValidResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientSecretAfterSetHandler());
            
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientEncryptionKeyDefaultResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientEncryptionKeyAfterSetHandler());
            m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new APIIntegratedSecurityObjClientEncriptionKeyResolver());

            // Installs the context resolver whose dependency list names the context properties
            // read by the FromContext checks.
            m_ContextResolver = new APIContextResolver();
        }
    }

}
