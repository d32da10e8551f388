/*
 * Defines three knowledge-base object types, OfflineDatabase, Procedure and Report, each derived
 * from KBObject and described to the framework through attributes that give a type GUID, a
 * descriptor, the list of parts it is composed of, and a property definition loader. Each
 * constructor passes its class GUID to the base and then builds an ObjectInterfaceHelper from
 * factory lambdas; OfflineDatabase and Procedure forward their signature and public-method queries
 * to that helper. The static methods are thin wrappers over the model's typed collection from
 * GetObjects<T>(), used to create objects and look them up by id, qualified name, GUID, key or
 * module. The part properties index Parts by PartType id and cast the result to the concrete part
 * class. Procedure also adds properties that read web-service and call-protocol settings, plus a
 * scan of parameter directions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Entities;
namespace Jalnora.Elderen.Common.Objects
{
	#region OfflineDatabase class definition
	/// <summary>
	/// typeof(OfflineDatabase).GUID in the constructor returns the value of this Guid attribute, so
	/// changing it changes the type id handed to KBObject. The composition attribute lists the
	/// seven part types that the part properties further down look up.
	/// </summary>
	[System.Runtime.InteropServices.Guid("70B6075C-331C-0000-0038-AC3B65316DD0")]
    [KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "OfflineDatabase", "OfflineDatabase", "Jalnora.Elderen.Common.Resources.Images, OfflineDatabase", Flags = ObjectTypeFlags.NoWam, ModuleAssociation = ModuleAssociation.None)]
    [KBObjectCompositionAttribute(true, typeof(Jalnora.Elderen.Common.Parts.EventsPart), typeof(Jalnora.Elderen.Common.Parts.RulesPart), typeof(Jalnora.Elderen.Common.Parts.ConditionsPart), typeof(Jalnora.Elderen.Common.Parts.VariablesPart), typeof(Jalnora.Elderen.Common.Parts.SynchronizerSourceVirtualPart), typeof(Jalnora.Elderen.Common.Parts.HelpPart), typeof(Jalnora.Elderen.Common.Parts.DocumentationPart)
	)]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("SYNC", DefinitionLoader = "Jalnora.Elderen.Resolvers.SYNCDefinitionLoader, Jalnora.Elderen.Resolvers")]
    public class OfflineDatabase : KBObject, Jalnora.Elderen.Common.Objects.ICallableObject
	{
        #region Overrides
        /// <summary>
        /// Assigned in Initialize, which the constructor calls, so the forwarding methods below
        /// depend on construction having completed before they run.
        /// </summary>
        private Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper m_InterfaceHelper;
        /// <summary>
        /// OBJNAME_LEN is read from the model, not from this object, so every object in the same
        /// model reports the same significant name length.
        /// </summary>
        public override int SignificantNameLength { get { return this.Model.GetPropertyValue<int>("OBJNAME_LEN"); } }

		/// <summary>
		/// The helper supplies these signatures from the ParmSignaturesHelper that the factory
		/// passed in Initialize builds.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		/// <summary>
		/// Explicit interface implementation: callers can reach it only through an ICallableInfo
		/// reference, not as a public member of OfflineDatabase.
		/// </summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> Jalnora.Elderen.Common.Objects.ICallableInfo.GetSignatureDependencies() 
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		/// <summary>
		/// Forwards to the helper; Initialize gives this class's helper only a signature factory,
		/// while Procedure and Report also pass a PublicMethodsHelper factory.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Objects.Signature> GetPublicMethods()
		{
			return m_InterfaceHelper.GetPublicMethods();
		}

		/// <summary>
		/// Explicit IPublicMethodsInfo implementation, reachable only through that interface type.
		/// </summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> Jalnora.Elderen.Common.Objects.IPublicMethodsInfo.GetPublicMethodDependencies() 
		{
			return m_InterfaceHelper.GetPublicMethodDependencies();
		}

        #endregion

		#region Constructor
		/// <summary>
		/// Initialize runs after the base constructor returns, so m_InterfaceHelper is still null
		/// while KBObject's constructor executes.
		/// </summary>
		public OfflineDatabase(Jalnora.Architecture.Common.Objects.KBModel model) : base (model, typeof(OfflineDatabase).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
			// The lambda captures this and its body runs only when the helper invokes it; the
			// ParmSignaturesHelper it builds receives the Rules part type and an array holding
			// only the Variables part type.
			m_InterfaceHelper = new Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper(this, ()=> new Helpers.ParmSignaturesHelper(this, Jalnora.Elderen.Common.PartType.Rules, new System.Guid[] { Jalnora.Elderen.Common.PartType.Variables }));
		}

		#endregion Constructor
		
		#region Static Methods

		/// <summary>
		/// The new modifier hides the inherited Create so callers get an OfflineDatabase-typed
		/// result; the work is done by KBObject.Create&lt;OfflineDatabase&gt;.
		/// </summary>
		public static new OfflineDatabase Create(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return Jalnora.Architecture.Common.Objects.KBObject.Create<OfflineDatabase>(model);
		}

        /// <summary>
        /// The Get overloads differ only in the kind of key passed to the model's typed collection:
        /// numeric id here, then qualified name, then GUID.
        /// </summary>
        public static OfflineDatabase Get(Jalnora.Architecture.Common.Objects.KBModel model, int id)
        {
            return model.GetObjects<OfflineDatabase>().Get(id);
        }

		public static OfflineDatabase Get(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.QualifiedName name)
        {
            return model.GetObjects<OfflineDatabase>().Get(name);
		}

		/// <summary>
		/// Returns the matched entity key rather than the object, looked up by qualified name.
		/// </summary>
		public static Jalnora.Udm.Framework.EntityKey GetKey(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.QualifiedName name)
        {
            return model.GetObjects<OfflineDatabase>().GetKey(name);
		}
		
		/// <summary>
		/// The name is resolved from fromModule; null is returned when ResolveName reports no
		/// match, and the as cast also gives null if the match is not an OfflineDatabase.
		/// </summary>
		public static OfflineDatabase ResolveName(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult oResolveResults;
			if (fromModule.Model.GetObjects<OfflineDatabase>().ResolveName(fromModule, name, out oResolveResults))
				return oResolveResults.Match as OfflineDatabase;
			else
				return null;
		}

		/// <summary>
		/// The ResolveKeyResult out parameter selects the key-returning ResolveName overload; the
		/// matched key is returned, or null when resolution fails.
		/// </summary>
		public static Jalnora.Udm.Framework.EntityKey ResolveNameKey(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult oResolveResult;
			if (fromModule.Model.GetObjects<OfflineDatabase>().ResolveName(fromModule, name, out oResolveResult))
				return oResolveResult.Match;
			else
				return null;
		}

		public static OfflineDatabase Get(Jalnora.Architecture.Common.Objects.KBModel model, System.Guid guid)
		{
			return model.GetObjects<OfflineDatabase>().Get(guid);
		}

		public static System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeys(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return model.GetObjects<OfflineDatabase>().GetKeys();
		}

		/// <summary>
		/// Returns the model's OfflineDatabase collection itself, unfiltered; the overload taking a
		/// module narrows it to that module.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<OfflineDatabase> GetAll(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return model.GetObjects<OfflineDatabase>();
		}

		
	    /// <summary>
	    /// Goes through module.Model, so the module's own model decides which collection is
	    /// searched before GetAll filters by the module.
	    /// </summary>
	    public static System.Collections.Generic.IEnumerable<OfflineDatabase> GetAll(Jalnora.Architecture.Common.Objects.Module module)
	    {
	        return module.Model.GetObjects<OfflineDatabase>().GetAll(module);
	    }
		#endregion Static Methods
		
		#region Public properties
		/// <summary>
        /// Events part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.EventsPart Events
        {
            get
            {
                // The as cast yields null when the part stored under this PartType is not an
                // EventsPart; the other part properties follow the same pattern.
                return this.Parts[Jalnora.Elderen.Common.PartType.Events] as Jalnora.Elderen.Common.Parts.EventsPart;
            }
        }

		/// <summary>
        /// Rules part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.RulesPart Rules
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Rules] as Jalnora.Elderen.Common.Parts.RulesPart;
            }
        }

		/// <summary>
        /// Conditions part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.ConditionsPart Conditions
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Conditions] as Jalnora.Elderen.Common.Parts.ConditionsPart;
            }
        }

		/// <summary>
        /// Variables part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.VariablesPart Variables
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Variables] as Jalnora.Elderen.Common.Parts.VariablesPart;
            }
        }

		/// <summary>
        /// SynchronizerVirtualSource part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.SynchronizerSourceVirtualPart SynchronizerVirtualSource
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.SynchronizerVirtualSource] as Jalnora.Elderen.Common.Parts.SynchronizerSourceVirtualPart;
            }
        }

		/// <summary>
        /// Help part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.HelpPart Help
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Help] as Jalnora.Elderen.Common.Parts.HelpPart;
            }
        }

		/// <summary>
        /// Documentation part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.DocumentationPart Documentation
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Documentation] as Jalnora.Elderen.Common.Parts.DocumentationPart;
            }
        }
		#endregion

	}
	#endregion
	

	#region Procedure class definition
	/// <summary>
	/// This descriptor shares its first GUID with the other two types, but this type is Publicable
	/// through module interfaces and carries the compatibility prefix "P"; the Guid attribute again
	/// supplies the type id passed to the base constructor.
	/// </summary>
	[System.Runtime.InteropServices.Guid("84A12160-F59B-4ad7-A683-EA4481AC23E9")]
    [KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "Procedure", "Procedure", "Jalnora.Elderen.Common.Resources.Images, Procedure", Flags = ObjectTypeFlags.None, ModuleAssociation = ModuleAssociation.None, ModuleInterfaceType = ModuleInterfaceType.Publicable, CompatibilityPrefix = "P")]
    [KBObjectCompositionAttribute(true, typeof(Jalnora.Elderen.Common.Parts.ProcedurePart), typeof(Jalnora.Elderen.Common.Parts.LayoutPart), typeof(Jalnora.Elderen.Common.Parts.RulesPart), typeof(Jalnora.Elderen.Common.Parts.ConditionsPart), typeof(Jalnora.Elderen.Common.Parts.VariablesPart), typeof(Jalnora.Elderen.Common.Parts.HelpPart), typeof(Jalnora.Elderen.Common.Parts.DocumentationPart)
	)]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("PRC", DefinitionLoader = "Jalnora.Elderen.Resolvers.PRCDefinitionLoader, Jalnora.Elderen.Resolvers")]
    public class Procedure : KBObject, Jalnora.Elderen.Common.Objects.IExposableService, Jalnora.Elderen.Common.Objects.ICallableInfo, Jalnora.Elderen.Common.Objects.IPublicMethodsInfo
	{
        #region Overrides
        /// <summary>
        /// Set in Initialize with both a signature factory and a public-method factory, so all four
        /// forwarding methods below rely on it.
        /// </summary>
        private Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper m_InterfaceHelper;
        /// <summary>
        /// Reads OBJNAME_LEN from the model, so the value is shared by all objects in that model.
        /// </summary>
        public override int SignificantNameLength { get { return this.Model.GetPropertyValue<int>("OBJNAME_LEN"); } }

        #endregion

		#region Methods
		/// <summary>
		/// True only when both idISPRCWEBSERVICE and REST are true; the &amp;&amp; short-circuits,
		/// so REST is not read when the first property is false.
		/// </summary>
		public bool IsRest
		{
			get{ return GetPropertyValue<bool>("idISPRCWEBSERVICE") && GetPropertyValue<bool>("REST"); }
		}

		/// <summary>
		/// A "Yes" on the object returns true at once, "UMPV" defers to the generator's CSHARP
		/// setting, and any other value returns false.
		/// </summary>
		public bool GenOpenAPI
		{
			get
			{
				string generateOpenAPIInterface = Jalnora.Elderen.Common.Properties.PRC.GetGenerateOpenAPIInterface(this);
				// String == is an ordinal, case-sensitive comparison, so a value such as "yes"
				// does not match.
				if(generateOpenAPIInterface=="Yes")
					return true;
					
				if(generateOpenAPIInterface=="UMPV")
				{
					// The environment's target model takes precedence when one is set; the
					// object's own model is used only when TargetModel is null. Both paths assume
					// GetAs<BeldeLia>() returns a non-null model.
					var generator = Model.Environment.TargetModel == null ? Model.GetAs<BeldeLia>().Generator :  Model.Environment.TargetModel.GetAs<BeldeLia>().Generator;
					// With no generator the "UMPV" case falls through to the final return false.
					if(generator != null)
					{
						// The object-level value is replaced by the generator's setting, and only
						// an exact "Yes" there gives true; for example, object "UMPV" with
						// generator "Yes" returns true, and with generator "No" returns false.
						generateOpenAPIInterface = Jalnora.Elderen.Common.Properties.CSHARP.GetGenerateOpenAPIInterface(generator.Properties);
						return generateOpenAPIInterface=="Yes";	
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Reads SOAP separately from REST, so IsSoap and IsRest can both be true for the same
		/// procedure.
		/// </summary>
		public bool IsSoap
		{
			get { return GetPropertyValue<bool>("idISPRCWEBSERVICE") && GetPropertyValue<bool>("SOAP"); }
		}

		/// <summary>
		/// True only when CALL_PROTOCOL equals "CLINE" exactly, compared case-sensitively; any
		/// other value gives false.
		/// </summary>
		public bool IsCMD
		{
			get{ return GetPropertyValue<string>("CALL_PROTOCOL") == "CLINE"; }
		}

		/// <summary>
		/// Raw CALL_PROTOCOL value, the same one IsCMD compares.
		/// </summary>
		public string CallProtocol
		{
			get{ return GetPropertyValue<string>("CALL_PROTOCOL"); }
		}
	
		/// <summary>
		/// Reports whether any parameter of any signature is an input and whether any is an output,
		/// with PARM_INOUT counting as both; when there are no signatures or no parameters, both
		/// outputs stay false.
		/// </summary>
		public void GetSignaturesInformation(out bool hasInParams, out bool hasOutParams)
		{
			hasInParams = false;
			hasOutParams = false;
			// GetSignatures is called once per invocation and enumerated in the order the helper
			// yields.
			foreach (Signature signature in GetSignatures())
			{
				foreach (Parameter p in signature.Parameters)
				{
					// The || keeps a flag true once it is set, so later parameters cannot clear
					// it; for example, signature A with one PARM_IN sets hasInParams, then
					// signature B with one PARM_OUT sets hasOutParams.
					hasInParams = hasInParams || (p.Accessor == Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_IN || p.Accessor == Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_INOUT);
					hasOutParams = hasOutParams || (p.Accessor == Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_OUT || p.Accessor == Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.PARM_INOUT);
				}
				// The early exit is tested after each whole signature, not after each parameter,
				// so the remaining parameters of the current signature are still scanned; in the
				// example above the method returns after signature B.
				if (hasOutParams && hasInParams)
					return;
			}
		}

		/// <summary>
		/// Delegates to the helper's signatures, built by the ParmSignaturesHelper factory from
		/// Initialize.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> Jalnora.Elderen.Common.Objects.ICallableInfo.GetSignatureDependencies() 
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		public System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Objects.Signature> GetPublicMethods()
		{
			return m_InterfaceHelper.GetPublicMethods();
		}

		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> Jalnora.Elderen.Common.Objects.IPublicMethodsInfo.GetPublicMethodDependencies() 
		{
			return m_InterfaceHelper.GetPublicMethodDependencies();
		}
		#endregion

		#region Constructor
		/// <summary>
		/// typeof(Procedure).GUID comes from the Guid attribute on the class; Initialize runs only
		/// after the base constructor finishes.
		/// </summary>
		public Procedure(Jalnora.Architecture.Common.Objects.KBModel model) : base (model, typeof(Procedure).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
            // The first factory builds parameter signatures from the Rules part with the Variables
            // part type, and the second builds a PublicMethodsHelper over the Procedure and
            // Variables part types; neither lambda body runs until the helper invokes it.
            m_InterfaceHelper = new Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper(this, 
				()=> new Helpers.ParmSignaturesHelper(this, Jalnora.Elderen.Common.PartType.Rules, new System.Guid[] { Jalnora.Elderen.Common.PartType.Variables }),
				()=> new Elderen.Common.Helpers.PublicMethodsHelper(this, PartType.Procedure, PartType.Variables)
				);
		}

		#endregion Constructor
		
		#region Static Methods

		/// <summary>
		/// Hides the inherited Create so callers receive a Procedure-typed object, created by
		/// KBObject.Create&lt;Procedure&gt;.
		/// </summary>
		public static new Procedure Create(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return Jalnora.Architecture.Common.Objects.KBObject.Create<Procedure>(model);
		}

        /// <summary>
        /// The Get overloads differ only in key kind, numeric id, qualified name or GUID, each
        /// passed to the model's Procedure collection.
        /// </summary>
        public static Procedure Get(Jalnora.Architecture.Common.Objects.KBModel model, int id)
        {
            return model.GetObjects<Procedure>().Get(id);
        }

		public static Procedure Get(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.QualifiedName name)
        {
            return model.GetObjects<Procedure>().Get(name);
		}

		public static Jalnora.Udm.Framework.EntityKey GetKey(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.QualifiedName name)
        {
            return model.GetObjects<Procedure>().GetKey(name);
		}
		
		/// <summary>
		/// Resolves relative to fromModule; returns null when ResolveName reports failure or when
		/// the match is not a Procedure.
		/// </summary>
		public static Procedure ResolveName(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult oResolveResults;
			if (fromModule.Model.GetObjects<Procedure>().ResolveName(fromModule, name, out oResolveResults))
				return oResolveResults.Match as Procedure;
			else
				return null;
		}

		/// <summary>
		/// The ResolveKeyResult out parameter selects the key-returning overload; null is returned
		/// when nothing resolves.
		/// </summary>
		public static Jalnora.Udm.Framework.EntityKey ResolveNameKey(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult oResolveResult;
			if (fromModule.Model.GetObjects<Procedure>().ResolveName(fromModule, name, out oResolveResult))
				return oResolveResult.Match;
			else
				return null;
		}

		public static Procedure Get(Jalnora.Architecture.Common.Objects.KBModel model, System.Guid guid)
		{
			return model.GetObjects<Procedure>().Get(guid);
		}

		public static System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeys(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return model.GetObjects<Procedure>().GetKeys();
		}

		/// <summary>
		/// Unfiltered collection for the whole model; use the module overload to restrict the
		/// result to one module.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<Procedure> GetAll(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return model.GetObjects<Procedure>();
		}

		
	    public static System.Collections.Generic.IEnumerable<Procedure> GetAll(Jalnora.Architecture.Common.Objects.Module module)
	    {
	        return module.Model.GetObjects<Procedure>().GetAll(module);
	    }
		#endregion Static Methods
		
		#region Public properties
		/// <summary>
        /// Procedure part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.ProcedurePart ProcedurePart
        {
            get
            {
                // The as cast returns null if the part stored under PartType.Procedure is not a
                // ProcedurePart.
                return this.Parts[Jalnora.Elderen.Common.PartType.Procedure] as Jalnora.Elderen.Common.Parts.ProcedurePart;
            }
        }

		/// <summary>
        /// Layout part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.LayoutPart Layout
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Layout] as Jalnora.Elderen.Common.Parts.LayoutPart;
            }
        }

		/// <summary>
        /// Rules part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.RulesPart Rules
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Rules] as Jalnora.Elderen.Common.Parts.RulesPart;
            }
        }

		/// <summary>
        /// Conditions part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.ConditionsPart Conditions
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Conditions] as Jalnora.Elderen.Common.Parts.ConditionsPart;
            }
        }

		/// <summary>
        /// Variables part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.VariablesPart Variables
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Variables] as Jalnora.Elderen.Common.Parts.VariablesPart;
            }
        }

		/// <summary>
        /// Help part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.HelpPart Help
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Help] as Jalnora.Elderen.Common.Parts.HelpPart;
            }
        }

		/// <summary>
        /// Documentation part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.DocumentationPart Documentation
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Documentation] as Jalnora.Elderen.Common.Parts.DocumentationPart;
            }
        }
		#endregion

	}
	#endregion
	

	#region Report class definition
	/// <summary>
	/// Flags combine NoView and NoWam, whereas OfflineDatabase has only NoWam and Procedure has
	/// none; this composition lists Layout before Procedure.
	/// </summary>
	[System.Runtime.InteropServices.Guid("40B6D235-7AE4-4267-9246-1C6C51C1795A")]
    [KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "Report", "Report", "Jalnora.Elderen.Common.Resources.Images, Report", Flags = ObjectTypeFlags.NoView | ObjectTypeFlags.NoWam, ModuleAssociation = ModuleAssociation.None)]
    [KBObjectCompositionAttribute(true, typeof(Jalnora.Elderen.Common.Parts.LayoutPart), typeof(Jalnora.Elderen.Common.Parts.ProcedurePart), typeof(Jalnora.Elderen.Common.Parts.RulesPart), typeof(Jalnora.Elderen.Common.Parts.ConditionsPart), typeof(Jalnora.Elderen.Common.Parts.VariablesPart), typeof(Jalnora.Elderen.Common.Parts.HelpPart), typeof(Jalnora.Elderen.Common.Parts.DocumentationPart)
	)]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("RPT", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPTDefinitionLoader, Jalnora.Elderen.Resolvers")]
    public class Report : KBObject
	{
        #region Overrides
        private Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper m_InterfaceHelper;
        public override int SignificantNameLength { get { return this.Model.GetPropertyValue<int>("OBJNAME_LEN"); } }

        #endregion

		#region Constructor
		/// <summary>
		/// typeof(Report).GUID is taken from the Guid attribute above, and Initialize runs after
		/// the base constructor.
		/// </summary>
		public Report(Jalnora.Architecture.Common.Objects.KBModel model) : base (model, typeof(Report).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
			// Same two factories as Procedure: parameter signatures from Rules with Variables, and
			// a PublicMethodsHelper over the Procedure and Variables part types.
			m_InterfaceHelper = new Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper(this, ()=> new Helpers.ParmSignaturesHelper(this, Jalnora.Elderen.Common.PartType.Rules, new System.Guid[] { Jalnora.Elderen.Common.PartType.Variables }),
																						  ()=> new Elderen.Common.Helpers.PublicMethodsHelper(this, PartType.Procedure, PartType.Variables)
																						  );
		}

		#endregion Constructor
		
		#region Static Methods

		/// <summary>
		/// Hides the inherited Create so callers receive a Report-typed result.
		/// </summary>
		public static new Report Create(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return Jalnora.Architecture.Common.Objects.KBObject.Create<Report>(model);
		}

        public static Report Get(Jalnora.Architecture.Common.Objects.KBModel model, int id)
        {
            return model.GetObjects<Report>().Get(id);
        }

		public static Report Get(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.QualifiedName name)
        {
            return model.GetObjects<Report>().Get(name);
		}

		public static Jalnora.Udm.Framework.EntityKey GetKey(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.QualifiedName name)
        {
            return model.GetObjects<Report>().GetKey(name);
		}
		
		/// <summary>
		/// Returns null both when resolution from fromModule fails and when the match is not a
		/// Report.
		/// </summary>
		public static Report ResolveName(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult oResolveResults;
			if (fromModule.Model.GetObjects<Report>().ResolveName(fromModule, name, out oResolveResults))
				return oResolveResults.Match as Report;
			else
				return null;
		}

		/// <summary>
		/// Key-returning variant of ResolveName, selected by the ResolveKeyResult out parameter;
		/// null on failure.
		/// </summary>
		public static Jalnora.Udm.Framework.EntityKey ResolveNameKey(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult oResolveResult;
			if (fromModule.Model.GetObjects<Report>().ResolveName(fromModule, name, out oResolveResult))
				return oResolveResult.Match;
			else
				return null;
		}

		public static Report Get(Jalnora.Architecture.Common.Objects.KBModel model, System.Guid guid)
		{
			return model.GetObjects<Report>().Get(guid);
		}

		public static System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeys(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return model.GetObjects<Report>().GetKeys();
		}

		/// <summary>
		/// Returns the model-wide Report collection as an enumerable, with no module filtering.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<Report> GetAll(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return model.GetObjects<Report>();
		}

		
	    /// <summary>
	    /// Reaches the collection through module.Model and then filters it to the given module.
	    /// </summary>
	    public static System.Collections.Generic.IEnumerable<Report> GetAll(Jalnora.Architecture.Common.Objects.Module module)
	    {
	        return module.Model.GetObjects<Report>().GetAll(module);
	    }
		#endregion Static Methods
		
		#region Public properties
		/// <summary>
        /// Layout part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.LayoutPart Layout
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Layout] as Jalnora.Elderen.Common.Parts.LayoutPart;
            }
        }

		/// <summary>
        /// Procedure part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.ProcedurePart Procedure
        {
            // Inside Report, the simple name Procedure binds to this property rather than to the
            // Procedure class, so code in this class must qualify the name to refer to the type.
            get
            {
                // The as cast gives null when the part under PartType.Procedure is not a
                // ProcedurePart.
                return this.Parts[Jalnora.Elderen.Common.PartType.Procedure] as Jalnora.Elderen.Common.Parts.ProcedurePart;
            }
        }

		/// <summary>
        /// Rules part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.RulesPart Rules
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Rules] as Jalnora.Elderen.Common.Parts.RulesPart;
            }
        }

		/// <summary>
        /// Conditions part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.ConditionsPart Conditions
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Conditions] as Jalnora.Elderen.Common.Parts.ConditionsPart;
            }
        }

		/// <summary>
        /// Variables part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.VariablesPart Variables
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Variables] as Jalnora.Elderen.Common.Parts.VariablesPart;
            }
        }

		/// <summary>
        /// Help part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.HelpPart Help
        {
            get
            {
                return this.Parts[Jalnora.Elderen.Common.PartType.Help] as Jalnora.Elderen.Common.Parts.HelpPart;
            }
        }

		/// <summary>
        /// Documentation part.
        /// </summary>
        public Jalnora.Elderen.Common.Parts.DocumentationPart Documentation
        {
            get
            {
                // As with the other part properties, a part of a different type under this key
                // yields null rather than an exception.
                return this.Parts[Jalnora.Elderen.Common.PartType.Documentation] as Jalnora.Elderen.Common.Parts.DocumentationPart;
            }
        }
		#endregion

	}
	#endregion
}
