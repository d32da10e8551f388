/*
 * Defines the Transaction knowledge-base object, which is made of structure, web and win form,
 * rules, events, variables, help and documentation parts, each reached through a typed accessor.
 * The constructor builds an ObjectInterfaceHelper from three factory delegates: signatures come
 * from Rules, public methods from Events, and structured types from Structure, each together with
 * its listed dependencies. The signature, public-method and structured-type members pass straight
 * through to that helper. SaveAll saves the structure's attributes in two passes and then the
 * transaction itself. The root level's name follows the object's name when the name changes and
 * before each save.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using System.Runtime.InteropServices;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using System.Linq;
using Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Common.Objects
{
	[ObjectPropertyDefinition("TRN", DefinitionLoader = "Jalnora.Elderen.Resolvers.TRNDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "Transaction", "Transaction", "Jalnora.Elderen.Common.Resources.Images, Transaction", Flags = ObjectTypeFlags.None, ModuleAssociation = ModuleAssociation.None, ModuleInterfaceType = ModuleInterfaceType.Private, CompatibilityPrefix="T")]
	[KBObjectComposition(true, typeof(StructurePart), typeof(WebFormPart), typeof(WinFormPart), typeof(RulesPart), typeof(EventsPart), typeof(VariablesPart), typeof(HelpPart), typeof(DocumentationPart))]
	[Guid("1DB606F2-AF09-4cf9-A3B5-B481519D28F6")]
	public class Transaction : KBObject, IAttributeContainer, IStructuredTypeInfoContainer, IDescriptive, IExposableService, IRelatedKBObjects, ICallableObject
	{
		public void SaveAll()
		{
			// Entries that are not Attribute instances become null here; the second pass skips
			// nulls.
			List<Attribute> attributes = GetAttributes().Select(ta => ta as Attribute).ToList();
			// The first pass saves each attribute with its formula detached, and leaves in the
			// list only those that had one.
			SaveAttributes(attributes);
			// The second pass saves just those attributes again, now with their formulas attached,
			// so every attribute is saved once without a formula before any is saved with one.
			ReprocessAttributes(attributes);
			Save();
		}

		/// <summary>
		/// Changes the list in place. For example, [A with mode and formula, B with mode and no
		/// formula, C with Mode.None] saves A and B, then reduces the list to [A]. C is never
		/// saved.
		/// </summary>
		private void SaveAttributes(IList<Attribute> attributes)
		{
			for (int i = 0; i < attributes.Count; i++)
			{
				Attribute current = attributes[i];
				bool saved = false;

				if (current.Mode != Jalnora.Common.Mode.None)
				{
					Formula f = null;
					if (current.Formula != null)
					{
						f = current.Formula;
						// The formula is cleared only for this save and put back right after it.
						current.Formula = null;
						saved = true;
					}
					SaveAttribute(current);
					if (f != null)
						current.Formula = f;
				}

				if (!saved)
				{
					// Stepping i back keeps the element that shifts into slot i from being
					// skipped.
					attributes.RemoveAt(i);
					i--;
				}
			}
		}

		private void ReprocessAttributes(IList<Attribute> attributes)
		{
			foreach (Attribute a in attributes)
			{
				if (a != null)
				{
					SaveAttribute(a);
				}
			}
		}

		private void SaveAttribute(Attribute attribute)
		{
			attribute.Save();
		}
		/// <summary>
		/// Assigned only in Initialize, which the constructor calls, so it is set before any
		/// interface member can run.
		/// </summary>
		ObjectInterfaceHelper m_InterfaceHelper;
		private void Initialize()
		{
			m_InterfaceHelper = new ObjectInterfaceHelper(this,
				() => new ParmSignaturesHelper(this, PartType.Rules, new Guid[] { PartType.Variables }),
				() => new PublicMethodsHelper(this, PartType.Events, new Guid[] { PartType.Variables }),
				() => new SdtTypesHelper(this, PartType.Structure, new string[] { "idISBUSINESSCOMPONENT" })
			);
		}
		public IEnumerable<StructuredTypeInfo> GetStructuredTypes()
		{
			// Only business components expose structured types. Other transactions return an empty
			// sequence, although their dependencies still come from the helper.
			if (IsBusinessComponent)
			{
				return m_InterfaceHelper.GetStructuredTypes();
			}
			else
			{
				return Enumerable.Empty<StructuredTypeInfo>();
			}
		}
		IEnumerable<EntityKey> IStructuredTypeInfoContainer.GetStructuredTypesDependencies()
		{
			return m_InterfaceHelper.GetStructuredTypesDependencies();
		}
		public override int SignificantNameLength
		{
			get
			{
				return this.Model.GetPropertyValue<int>("OBJNAME_LEN");
			}
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			// Renames made before the parts are loaded are not synced here. OnBeforeSaveEntity
			// catches them at save time.
			if (args.Name == "Name" && this.IsPartsLoaded)
			{
				SetRootName();
			}
		}

		protected override void OnBeforeSaveEntity(EntityEventArgs args)
		{
			base.OnBeforeSaveEntity(args);
			SetRootName();
		}

		void SetRootName()
		{
			// Does nothing when there is no root level, when the name is null, or when the two
			// names already match.
			if (this.Structure.Root != null && this.Name != this.Structure.Root.Name && this.Name != null)
			{	
				this.Structure.Root.Name = this.Name;
			}
		}

		public bool IsBusinessComponent
		{
			get
			{
				return GetPropertyValue<bool>("idISBUSINESSCOMPONENT");
			}
		}

		/// <summary>
		/// True only for a business component that is published as a web service and whose protocol
		/// is exactly "REST", compared with case.
		/// </summary>
		public bool IsRest
		{
			get 
			{
				if (!this.IsBusinessComponent)
					return false;
				if (!GetPropertyValue<bool>("idISBCWEBSERVICE"))
					return false;
				return GetPropertyValue<string>("WEBSERVICE_PROTOCOL") == "REST";
			}
		}

		/// <summary>
		/// Same checks as IsRest, but the protocol must be exactly "SOAP".
		/// </summary>
		public bool IsSoap
		{
			get 
			{
				if (!this.IsBusinessComponent)
					return false;
				if (!GetPropertyValue<bool>("idISBCWEBSERVICE"))
					return false;
				return GetPropertyValue<string>("WEBSERVICE_PROTOCOL") == "SOAP";
			}
		}

		public bool GenOpenAPI
		{
			get
			{
				// "Yes" turns the setting on. "UMPV" uses the C# generator's setting instead. Any
				// other value turns it off.
				string prop = Jalnora.Elderen.Common.Properties.TRN.GetGenerateOpenAPIInterface(this);
				if (prop == "Yes")
					return true;
				else if (prop == "UMPV")
				{
					// The environment's target model is preferred, and this object's model is the
					// fallback. With no generator the result is false.
					BeldeLia model = (this.Model.Environment.TargetModel ?? this.Model).GetAs<BeldeLia>();
					if (model.Generator != null)
					{
						prop = Jalnora.Elderen.Common.Properties.CSHARP.GetGenerateOpenAPIInterface(model.Generator.Properties);
						return prop == "Yes";
					}
				}
				return false;
			}
		}

		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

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

		/// <summary>
		/// Returns one entry per structure attribute, in the order Structure.GetAttributes yields
		/// them.
		/// </summary>
		public List<IKBObject> GetAttributes()
		{
			List<IKBObject> attrList = new List<IKBObject>();
			foreach (TransactionAttribute ta in Structure.GetAttributes())
			{
				attrList.Add(ta.Attribute);
			}
			return attrList;
		}

		string IDescriptive.Type
		{
			get
			{
				// Business components report a fixed type name. Otherwise the descriptor's
				// description is used, or the class name if there is none.
				if (this.IsBusinessComponent)
					return "BusinessComponent";
				return this.TypeDescriptor?.Description ?? this.GetType().Name;
			}
		}
		string IDescriptive.Description { get { return Name; } }
		bool IDescriptive.IsReadOnly { get { return this.IsReadOnly; } }
		public IEnumerable<KBObject> RelatedObjects
		{
			get
			{
				return GetTables(Structure.Root);
			}
		}
		/// <summary>
		/// Walks the levels depth-first, each level's table before its children's. For example,
		/// root with children L1 (which has L11) and L2 yields root, L1, L11, L2.
		/// </summary>
		IEnumerable<KBObject> GetTables(TransactionLevel level)
		{
			yield return level.AssociatedTable;

			foreach (TransactionLevel l in level.Levels)
				foreach (KBObject table in GetTables(l))
					yield return table;
		}

		public string RelatedObjectsCategory
		{
			get
			{
				return Messages.AssociatedTables;
			}
		}

		public Transaction(KBModel model) : base(model, typeof(Transaction).GUID)
		{
			Initialize();
		}

		public static Transaction Create(KBModel model)
		{
			return Create<Transaction>(model);
		}

		public static Transaction Get(KBModel model, int id)
		{
			return model.GetObjects<Transaction>().Get(id);
		}

		public static Transaction Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Transaction>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Transaction>().GetKey(name);
		}

		/// <summary>
		/// Returns null when the name does not resolve from the given module.
		/// </summary>
		public static Transaction ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<Transaction>().ResolveName(fromModule, name, out result))
				return (Transaction)result.Match;

			return null;
		}

		/// <summary>
		/// Same resolution, but returns only the key, without loading the object.
		/// </summary>
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Transaction>().ResolveName(fromModule, name, out result))
				return result.Match;

			return null;
		}

		public static Transaction Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Transaction>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Transaction>().GetKeys();
		}

		public static IEnumerable<Transaction> GetAll(KBModel model)
		{
			return model.GetObjects<Transaction>();
		}

		public static IEnumerable<Transaction> GetAll(Module module)
		{
			return module.Model.GetObjects<Transaction>().GetAll(module);
		}

		#region Parts

		/// <summary>
		/// Each part accessor uses "as", so it yields null if that part is absent or of another
		/// type.
		/// </summary>
		public StructurePart Structure
		{
			get
			{
				return this.Parts[PartType.Structure] as StructurePart;
			}
		}

		public WebFormPart WebForm
		{
			get
			{
				return this.Parts[PartType.WebForm] as WebFormPart;
			}
		}

		public WinFormPart WinForm
		{
			get
			{
				return this.Parts[PartType.WinForm] as WinFormPart;
			}
		}

		public RulesPart Rules
		{
			get
			{
				return this.Parts[PartType.Rules] as RulesPart;
			}
		}

		public EventsPart Events
		{
			get
			{
				return this.Parts[PartType.Events] as EventsPart;
			}
		}

		public VariablesPart Variables
		{
			get
			{
				return this.Parts[PartType.Variables] as VariablesPart;
			}
		}

		public HelpPart Help
		{
			get
			{
				return this.Parts[PartType.Help] as HelpPart;
			}
		}

		public DocumentationPart Documentation
		{
			get
			{
				return this.Parts[PartType.Documentation] as DocumentationPart;
			}
		}

		#endregion
	}
}
