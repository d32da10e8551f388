/*
 * Declares the web panel object type, built from web form, rules, events, conditions, variables,
 * help and documentation parts. It implements ICallableObject by delegating to an
 * ObjectInterfaceHelper created in the constructor. Static members find panels through the model's
 * typed collection by id, qualified name, GUID or module, or resolve a name as seen from a module.
 * Part properties index Parts by PartType and cast with as, so a part of another type reads as
 * null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Parts.Rules;
using Jalnora.Architecture.Common.Collections;
using System.Runtime.InteropServices;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("C9584656-94B6-4ccd-890F-332D11FC2C25")]
	[KBObjectDescriptor("{270279C3-409D-453b-9476-3C34950DB347}", "WebPanel", "WebPanel",
		"Jalnora.Elderen.Common.Resources.Images, WebPanel",
		Flags = ObjectTypeFlags.NON_CREATABLE, ModuleAssociation = ModuleAssociation.NONE,
		ModuleInterfaceType=ModuleInterfaceType.NONE, CompatibilityPrefix="H"
	)]
	[KBObjectComposition(true,
		typeof(WebFormPart),
		typeof(RulesPart),
        typeof(EventsPart),
		typeof(ConditionsPart),		
		typeof(VariablesPart),
		typeof(HelpPart),
		typeof(DocumentationPart)
		)]
	[ObjectPropertyDefinitionAttribute("WBP",
		DefinitionLoader="Jalnora.Elderen.Resolvers.WBPDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class WebPanel : KBObject, ICallableObject		
	{
		/// <summary>
		/// Reads the model-wide OBJNAME_LEN property, so every web panel in a model reports the
		/// same length.
		/// </summary>
		public override int SignificantNameLength
		{
			get { return Model.GetPropertyValue<int>("OBJNAME_LEN"); }
		}

		/// <summary>
		/// Assigned once by Initialize during construction; every signature and public-method
		/// member below delegates to it.
		/// </summary>
		private ObjectInterfaceHelper m_InterfaceHelper;
		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}
		/// <summary>
		/// Explicit implementation, reachable only through an ICallableInfo reference.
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

		public WebPanel(KBModel model) : base(model, typeof(WebPanel).GUID) { Initialize(); }
		
		private void Initialize()
		{
            // Helpers are given as factory lambdas that capture this panel. Parameter signatures
            // come from the rules part together with the variables part, and public methods from
            // the events part together with the variables part.
            m_InterfaceHelper = new ObjectInterfaceHelper(this, 
                () => new ParmSignaturesHelper(this, PartType.Rules, new Guid[] { PartType.Variables }),
                () => new PublicMethodsHelper(this, PartType.Events, PartType.Variables)
            );
        }
		#region Kbobject static methods
		
		public static WebPanel Create(KBModel model)
		{
			return KBObject.Create<WebPanel>(model);
		}
		
		public static WebPanel Get(KBModel model, int id)
		{
			return model.GetObjects<WebPanel>().Get(id);
		}
		
		public static WebPanel Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<WebPanel>().Get(name);
		}
		
		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<WebPanel>().GetKey(name);
		}
		
		/// <summary>
		/// Resolution is relative to fromModule; a failed resolve returns null, otherwise the match
		/// is cast to WebPanel.
		/// </summary>
		public static WebPanel ResolveName(Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult result;
			if (fromModule.Model.GetObjects<WebPanel>().ResolveName(fromModule, name, out result))
				return (WebPanel)result.Match;

			return null;
		}

		/// <summary>
		/// Same resolution as ResolveName, but yields only the matched key, or null on failure.
		/// </summary>
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
			if (fromModule.Model.GetObjects<WebPanel>().ResolveName(fromModule, name, out result))
				return result.Match;

			return null;
		}

		public static WebPanel Get(KBModel model, Guid guid)
		{
			return model.GetObjects<WebPanel>().Get(guid);
		}
		
		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<WebPanel>().GetKeys();
		}
		
		public static IEnumerable<WebPanel> GetAll(KBModel model)
		{
			return model.GetObjects<WebPanel>();
		}
		
		/// <summary>
		/// Lists only the panels of the given module, using that module's model to reach the
		/// collection.
		/// </summary>
		public static IEnumerable<WebPanel> GetAll(Module module)
		{
			return module.Model.GetObjects<WebPanel>().GetAll(module);
		}
		#endregion
		#region Parts
		
		public WebFormPart WebForm
		{
			get
			{
                return Parts[PartType.WebForm] as WebFormPart;
            }
		}
		public RulesPart Rules
		{
			get
			{
                return Parts[PartType.Rules] as RulesPart;
            }
		}
		public EventsPart Events
		{
			get
			{
                return Parts[PartType.Events] as EventsPart;
            }
		}
		public ConditionsPart Conditions
		{
			get
			{
                return Parts[PartType.Conditions] as ConditionsPart;
            }
		}	
		public VariablesPart Variables
		{
			get
			{
                return Parts[PartType.Variables] as VariablesPart;
            }
		}
		public HelpPart Help
		{
			get
			{
                return Parts[PartType.Help] as HelpPart;
            }
		}
		public DocumentationPart Documentation
		{
			get
			{
                return Parts[PartType.Documentation] as DocumentationPart;
            }
		}
		#endregion
	}
}
