/*
 * Declares the work panel object type, built from win form, rules, events, conditions, variables,
 * help and documentation parts. Its module association combines OBJECT with NOT_ASSOCIABLE.
 * Callable behaviour, meaning signatures and public methods, is delegated to an
 * ObjectInterfaceHelper set up in the constructor. Static members locate work panels through the
 * model's typed collection by id, qualified name, GUID or module, or resolve a name from a module.
 * Each part property indexes Parts by its PartType key and uses an as cast, giving null for a part
 * of another type.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts.Rules;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using System.Runtime.InteropServices;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("198E8EA4-1D49-4c9c-8A9A-417024BAA9D1")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "WorkPanel", "WorkPanel", 
		"Jalnora.Elderen.Common.Resources.Images, WorkPanel",
		Flags = ObjectTypeFlags.NON_CREATABLE,
		ModuleAssociation = ModuleAssociation.OBJECT | ModuleAssociation.NOT_ASSOCIABLE
	)]
	[KBObjectComposition(true,
		typeof(WinFormPart),
		typeof(RulesPart),
        typeof(EventsPart),
		typeof(ConditionsPart),
		typeof(VariablesPart),
		typeof(HelpPart),
		typeof(DocumentationPart)
		)]
	[Jalnora.Common.Properties.ObjectPropertyDefinitionAttribute("WKP",
		DefinitionLoader="Jalnora.Elderen.Resolvers.WKPDefinitionLoader, Jalnora.Elderen.Resolvers")]
	
	public class WorkPanel : KBObject, ICallableObject		
	{
		/// <summary>
		/// The value is the model-level OBJNAME_LEN property, shared by every work panel in the
		/// model.
		/// </summary>
		public override int SignificantNameLength
		{
			get { return Model.GetPropertyValue<int>("OBJNAME_LEN"); }
		}

		/// <summary>
		/// Created by Initialize in the constructor; the four interface members below only forward
		/// to it.
		/// </summary>
		private ObjectInterfaceHelper m_InterfaceHelper;
		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}
		/// <summary>
		/// Explicitly implemented, so callers need an ICallableInfo reference to reach it.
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

		public WorkPanel(KBModel model) : base(model, typeof(WorkPanel).GUID) { Initialize(); }
		
		private void Initialize()
		{
            // Both helpers are passed as lambdas over this panel. Signatures are read from rules
            // with variables, and public methods from events with variables.
            m_InterfaceHelper = new ObjectInterfaceHelper(this,
                () => new ParmSignaturesHelper(this, PartType.Rules, new Guid[] { PartType.Variables }),
                () => new PublicMethodsHelper(this, PartType.Events, PartType.Variables)
            );
        }
		#region Kbobject static methods
		
		public static WorkPanel Create(KBModel model)
		{
			return KBObject.Create<WorkPanel>(model);
		}
		
		public static WorkPanel Get(KBModel model, int id)
		{
			return model.GetObjects<WorkPanel>().Get(id);
		}
		
		public static WorkPanel Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<WorkPanel>().Get(name);
		}
		
		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<WorkPanel>().GetKey(name);
		}
		
		/// <summary>
		/// Looks the name up as seen from fromModule; it returns null if resolution fails, else
		/// casts the match to WorkPanel.
		/// </summary>
		public static WorkPanel ResolveName(Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult result;
			if (fromModule.Model.GetObjects<WorkPanel>().ResolveName(fromModule, name, out result))
				return (WorkPanel)result.Match;

			return null;
		}

		/// <summary>
		/// Resolves exactly as ResolveName does but returns only the matching key, or null when
		/// nothing resolves.
		/// </summary>
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
			if (fromModule.Model.GetObjects<WorkPanel>().ResolveName(fromModule, name, out result))
				return result.Match;

			return null;
		}

		public static WorkPanel Get(KBModel model, Guid guid)
		{
			return model.GetObjects<WorkPanel>().Get(guid);
		}
		
		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<WorkPanel>().GetKeys();
		}
		
		public static IEnumerable<WorkPanel> GetAll(KBModel model)
		{
			return model.GetObjects<WorkPanel>();
		}
		
		/// <summary>
		/// Restricts the result to one module's work panels, reaching the collection through that
		/// module's model.
		/// </summary>
		public static IEnumerable<WorkPanel> GetAll(Module module)
		{
			return module.Model.GetObjects<WorkPanel>().GetAll(module);
		}
		#endregion
		#region Parts
		
		public WinFormPart WinForm
		{
			get
			{
                return Parts[PartType.WinForm] as WinFormPart;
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
