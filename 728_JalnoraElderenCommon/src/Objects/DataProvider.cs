/*
 * Declares the DataProvider knowledge-base object type. Its attributes name five parts (source,
 * rules, variables, help and documentation) and a property definition with its loader. The class
 * adds web-service flags, signature and public-method access, static lookups and typed part
 * accessors. All signature and public-method queries are forwarded to one ObjectInterfaceHelper
 * built during construction. That helper is configured with the Rules part, the Variables part and
 * the names "OutputSDT" and "OutputCollection". Each static lookup goes through the model's
 * DataProvider collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Runtime.InteropServices;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common;
using static Jalnora.Elderen.Common.Properties;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("2A9E9ABA-D2DE-4801-AE7F-5E3819222DAF")]
	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "DataProvider", "DataProvider", "Jalnora.Elderen.Common.Resources.Images, DataProvider", Flags = ObjectTypeFlags.None, ModuleAssociation = ModuleAssociation.None, ModuleInterfaceType = ModuleInterfaceType.ExportedInterface)]
	[KBObjectComposition(true, typeof(DataProviderSourcePart),
												typeof(RulesPart),
												typeof(VariablesPart),
												typeof(HelpPart),
												typeof(DocumentationPart))]
	[ObjectPropertyDefinition("DPRV", DefinitionLoader = "Jalnora.Elderen.Resolvers.DPRVDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class DataProvider : KBObject, IExposableService, ICallableObject
	{
		/// <summary>
		/// Set once by Initialize from the constructor; all four interface members below forward to
		/// it.
		/// </summary>
		private ObjectInterfaceHelper m_InterfaceHelper;

		#region Properties

		public override int SignificantNameLength
		{
			// Read from the model-level OBJNAME_LEN property, so every object in a model shares
			// the same length.
			get { return Model.GetPropertyValue<int>("OBJNAME_LEN"); }
		}

		public bool IsRest
		{
			// Both conditions must hold: the object is flagged as a web service, and its protocol
			// is exactly "REST" (a case-sensitive comparison). IsSoap applies the same rule with
			// "SOAP", so at most one of the two is true.
			get { return GetPropertyValue<bool>("idISWEBSERVICE") && GetPropertyValue<string>("DPRV_WSPROTOCOL") == "REST"; }
		}

		public bool GenOpenAPI
		{
			get
			{
				// "Yes" turns generation on directly and "UMPV" defers to the generator's own
				// setting. Any other value ends in false.
				string genOpenAPI = Jalnora.Elderen.Common.Properties.DPRV.GetGenerateOpenAPIInterface(this);
				if (genOpenAPI == "Yes")
				{
					return true;
				}
				if (genOpenAPI == "UMPV")
				{
					// Uses the environment's target model when one is set, and otherwise this
					// object's own model.
					BeldeLia targetModel = (Model.Environment.TargetModel ?? Model).GetAs<BeldeLia>();
					GxGenerator generator = targetModel.Generator;
					// With no generator, the "UMPV" case falls through to false.
					if (generator != null)
					{
						genOpenAPI = Jalnora.Elderen.Common.Properties.CSHARP.GetGenerateOpenAPIInterface(generator.Properties);
						return genOpenAPI == "Yes";
					}
				}
				return false;
			}
		}

		public bool IsSoap
		{
			get { return GetPropertyValue<bool>("idISWEBSERVICE") && GetPropertyValue<string>("DPRV_WSPROTOCOL") == "SOAP"; }
		}
		#endregion

		#region ICallableObject Members

		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		/// <summary>
		/// Explicit implementation, so this is reachable only through an ICallableInfo reference.
		/// </summary>
		IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		#endregion

		#region IPublicMethodsInfo Members

		public IEnumerable<Signature> GetPublicMethods()
		{
			return m_InterfaceHelper.GetPublicMethods();
		}

		/// <summary>
		/// Explicit implementation, reachable only through an IPublicMethodsInfo reference.
		/// </summary>
		IEnumerable<EntityKey> IPublicMethodsInfo.GetPublicMethodDependencies()
		{
			return m_InterfaceHelper.GetPublicMethodDependencies();
		}

		#endregion

		public DataProvider(KBModel model)
			: base(model, typeof(DataProvider).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
			// The helper is given a factory lambda rather than a built ParmSignaturesHelper. No
			// ParmSignaturesHelper is constructed until the interface helper invokes that
			// delegate.
			m_InterfaceHelper = new ObjectInterfaceHelper(this, () =>
				new ParmSignaturesHelper(this, PartType.Rules, new[] { PartType.Variables }, new[] { "OutputSDT", "OutputCollection" }));
		}

		public static DataProvider Create(KBModel model)
		{
			return Create<DataProvider>(model);
		}

		public static DataProvider Get(KBModel model, int id)
		{
			return model.GetObjects<DataProvider>().Get(id);
		}

		public static DataProvider Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataProvider>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataProvider>().GetKey(name);
		}

		public static DataProvider ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			IKBModelObjects<DataProvider> collection = fromModule.Model.GetObjects<DataProvider>();
			// The name is resolved relative to fromModule. When nothing matches, the method
			// returns null instead of throwing.
			if (collection.ResolveName(fromModule, name, out result))
			{
				return (DataProvider)result.Match;
			}
			return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			IKBModelObjects<DataProvider> collection = fromModule.Model.GetObjects<DataProvider>();
			// Same resolution as ResolveName, but yields only the key, so the object itself is not
			// cast or returned.
			if (collection.ResolveName(fromModule, name, out result))
			{
				return result.Match;
			}
			return null;
		}

		public static DataProvider Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DataProvider>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DataProvider>().GetKeys();
		}

		public static IEnumerable<DataProvider> GetAll(KBModel model)
		{
			return model.GetObjects<DataProvider>();
		}

		public static IEnumerable<DataProvider> GetAll(Module module)
		{
			return module.Model.GetObjects<DataProvider>().GetAll(module);
		}

		#region Parts

		public DataProviderSourcePart DataProviderSource
		{
			// The as cast yields null rather than throwing when the part stored under this key is
			// not a DataProviderSourcePart; the accessors below follow the same pattern.
			get { return Parts[PartType.DataProviderSource] as DataProviderSourcePart; }
		}

		public RulesPart Rules
		{
			get { return Parts[PartType.Rules] as RulesPart; }
		}

		public VariablesPart Variables
		{
			get { return Parts[PartType.Variables] as VariablesPart; }
		}

		public HelpPart Help
		{
			get { return Parts[PartType.Help] as HelpPart; }
		}

		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}

		#endregion
	}
}
