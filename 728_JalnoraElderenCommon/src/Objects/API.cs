/*
 * Defines a knowledge-base object type made of a service group source, events, variables, help and
 * documentation parts, whose properties choose which service interfaces are generated for it. The
 * static methods find instances through the model's typed collection of these objects by id,
 * qualified name, guid, module, or by resolving a name from a module. Callable signatures and
 * public methods come from an ObjectInterfaceHelper built in the constructor, and the interface
 * members only forward to it. The generation flags read object properties, and the OpenAPI flag
 * can defer to the active generator's settings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("36E32E2D-023E-4188-95DF-D13573BAC2E0")]
	[KBObjectComposition(true, typeof(ServiceGroupSourcePart), typeof(EventsPart), typeof(VariablesPart),
		typeof(HelpPart), typeof(DocumentationPart))]
	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "API", "API", "Jalnora.Elderen.Common.Resources.Images, API",
		ModuleInterfaceType = ModuleInterfaceType.Shared)]
	[ObjectPropertyDefinition("API", DefinitionLoader = "Jalnora.Elderen.Resolvers.APIDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class API : KBObject, ICallableObject, IPublicMethodsInfo, IExposableService
	{
		public API(KBModel model) 
			: base(model, typeof(API).GUID)
		{
            // Initialize must run here because every interface member below uses m_InterfaceHelper
            // without checking it for null.
            Initialize();
		}

        ObjectInterfaceHelper m_InterfaceHelper;

        void Initialize()
        {
            // The helpers are passed as lambdas, so ObjectInterfaceHelper decides when to build
            // them. Signatures are read from both the ServiceGroupSource and Variables parts, and
            // public methods only from ServiceGroupSource.
            m_InterfaceHelper = new ObjectInterfaceHelper(this, () => new ParmSignaturesHelper(this, PartType.ServiceGroupSource, PartType.Variables),
                () => new PublicMethodsHelper(this, PartType.ServiceGroupSource));
        }

		#region Static Methods
		public static API Create(KBModel model)
		{
			return Create<API>(model);
		}

		public static API Get(KBModel model, int id)
		{
			return model.GetObjects<API>().Get(id);
		}

		public static API Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<API>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<API>().GetKey(name);
		}

        public static API ResolveName(Module fromModule, string name)
        {
            ResolveResult rr;
            // The name is resolved relative to fromModule. When nothing matches, the method
            // returns null instead of throwing.
            if (fromModule.Model.GetObjects<API>().ResolveName(fromModule, name, out rr))
                return (API)rr.Match;

            return null;
        }

        public static EntityKey ResolveNameKey(Module fromModule, string name)
        {
            ResolveKeyResult rr;
            // Same lookup as ResolveName, but it yields only the key, so the matching object does
            // not have to be loaded.
            if (fromModule.Model.GetObjects<API>().ResolveName(fromModule, name, out rr))
                return rr.Match;

            return null;
        }

		public static API Get(KBModel model, Guid guid)
		{
			return model.GetObjects<API>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<API>().GetKeys();
		}

		public static IEnumerable<API> GetAll(KBModel model)
		{
			return model.GetObjects<API>();
		}

		public static IEnumerable<API> GetAll(Module module)
		{
			return module.Model.GetObjects<API>().GetAll(module);
		}
		#endregion

		public ServiceGroupSourcePart ServiceGroupSource
		{
			// The as cast yields null when the part is missing or is not a ServiceGroupSourcePart.
			// The other part accessors behave the same way.
			get { return this.Parts[PartType.ServiceGroupSource] as ServiceGroupSourcePart; }
		}

		public EventsPart Events
		{
			get { return this.Parts[PartType.Events] as EventsPart; }
		}

		public VariablesPart Variables
		{
			get { return this.Parts[PartType.Variables] as VariablesPart; }
		}

		public HelpPart Help
		{
			get { return this.Parts[PartType.Help] as HelpPart; }
		}

		public DocumentationPart Documentation
		{
			get { return this.Parts[PartType.Documentation] as DocumentationPart; }
		}

		public override int SignificantNameLength
		{
			// The limit comes from the model-level OBJNAME_LEN property, not from this object, so
			// every object of this type in a model shares it.
			get { return Model.GetPropertyValue<int>("OBJNAME_LEN"); }
		}

        public bool IsRest
        {
            get { return GetPropertyValue<bool>("GENERATE_REST_API"); }
        }

        public bool GenOpenAPI
        {
            get
            {
                string propValue = Elderen.Common.Properties.API.GetGenerateOpenAPIInterface(this);


                // Exactly "Yes" turns the flag on and "UMPV" defers to the generator. Any other
                // value, including null, gives false.
                if (propValue == "Yes")
                    return true;

                if (propValue == "UMPV")
                {
                    // The environment's target model is used when one is set, otherwise this
                    // object's own model. If that model has no generator, the getter falls through
                    // to false.
                    var generator = (Model.Environment.TargetModel ?? Model).GetAs<BeldeLia>().Generator;

                    if (generator != null)
                    {
                        propValue = Common.Properties.CSHARP.GetGenerateOpenAPIInterface(generator.Properties);
                        return propValue == "Yes";
                    }
                }

                return false;
            }
        }

        public bool IsGrpc
        {
            get { return GetPropertyValue<bool>("GENERATE_GRPC_API"); }
        }

        public bool GenOpenAiPlugin
        {
            get { return GetPropertyValue<bool>("GENERATE_OPENAI_PLUGIN_API"); }
        }

        public string OpenAiHumanDescription
        {
            get { return GetPropertyValue<string>("OPENAI_API_HUMAN_DESC"); }
        }

        public string OpenAiModelDescription
        {
            get { return GetPropertyValue<string>("OPENAI_API_MODEL_DESC"); }
        }

        public bool IsSoap
        {
            get { return GetPropertyValue<bool>("GENERATE_SOAP_API"); }
        }

        #region ICallableInfo members

        public IEnumerable<Signature> GetSignatures()
        {
            return m_InterfaceHelper.GetSignatures();
        }

        /// <summary>
        /// This is an explicit implementation, so callers reach it only through an ICallableInfo
        /// reference.
        /// </summary>
        IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
        {
            return m_InterfaceHelper.GetSignatureDependencies();
        }

        public IEnumerable<Signature> GetPublicMethods()
        {
            return m_InterfaceHelper.GetPublicMethods();
        }

        IEnumerable<EntityKey> IPublicMethodsInfo.GetPublicMethodDependencies()
        {
            return m_InterfaceHelper.GetPublicMethodDependencies();
        }


        #endregion
    }
}
