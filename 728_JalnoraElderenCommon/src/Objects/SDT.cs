/*
 * Defines the SDT knowledge-base object, made of a structure part and a documentation part.
 * Queries for its structured types, signatures and their dependencies all go to one interface
 * helper that the constructor builds. Whenever the object's name changes while parts are loaded,
 * and again before every save, the structure's root element is renamed to match. Name validation
 * adds a check against the Domain namespace, and static methods look SDTs up in a model or module.
 * A small event-args class carrying an image part follows.
 */
namespace Jalnora.Elderen.Common.Objects
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.Parts.SDT;
	using Jalnora.Common.Properties;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Modules;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Elderen.Common.Helpers;

	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "SDT", "SDT", "Jalnora.Elderen.Common.Resources.Images, SDT", Description= "Structured Data Type", ModuleInterfaceType = ModuleInterfaceType.Implementation)]
	[KBObjectComposition(true, typeof(SDTStructurePart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("SDT", DefinitionLoader = "Jalnora.Elderen.Resolvers.SDTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[System.Runtime.InteropServices.GuidAttribute("447527B5-9210-4523-898B-5DCCB17BE60A")]
	public class SDT : KBObject, IStructuredTypeInfoContainer, ICallableInfo
	{
		public SDT(KBModel model)
			: base(model, typeof(SDT).GUID)
		{
			// Must run in the constructor, because every interface method dereferences
			// m_InterfaceHelper and would throw on null otherwise.
			Initialize();
		}

		private void Initialize()
		{
			// The helpers are passed as factories. Signatures and types are read from the
			// SDTStructure part, with no extra GUIDs for signatures and the "ExternalNamespace"
			// property for types; the public-methods factory yields null.
			m_InterfaceHelper = new ObjectInterfaceHelper(this,
				() => new ParmSignaturesHelper(this, PartType.SDTStructure, Enumerable.Empty<Guid>()),
				() => (PublicMethodsHelper)null,
				() => new SdtTypesHelper(this, PartType.SDTStructure, new string[] { "ExternalNamespace" }));
		}

		#region IStructuredTypeInfoContainer + GetStructuredTypes

		public IEnumerable<StructuredTypeInfo> GetStructuredTypes()
		{
			return m_InterfaceHelper.GetStructuredTypes();
		}

		public IEnumerable<StructuredTypeInfo> GetStructuredTypes(bool allLevels)
		{
			return m_InterfaceHelper.GetStructuredTypes(allLevels);
		}

		IEnumerable<Jalnora.Udm.Framework.EntityKey> IStructuredTypeInfoContainer.GetStructuredTypesDependencies()
		{
			return m_InterfaceHelper.GetStructuredTypesDependencies();
		}

		#endregion

		#region ICallableInfo

		IEnumerable<Signature> ICallableInfo.GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		IEnumerable<Jalnora.Udm.Framework.EntityKey> ICallableInfo.GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		#endregion

		private ObjectInterfaceHelper m_InterfaceHelper;

		public const string SignificantNameProperty = "OBJNAME_LEN";

		public override int SignificantNameLength
		{
			get
			{
				// The significant length is read from the model's OBJNAME_LEN property, so every
				// SDT in a model shares it.
				return Model.GetPropertyValue<int>(SignificantNameProperty);
			}
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			// Parts may not be loaded yet, and reading SDTStructure would touch them; a rename
			// before loading is caught by the pre-save sync instead.
			if (args.Name == "Name" && IsPartsLoaded)
			{
				SetRootName();
			}
		}

		protected override void OnBeforeSaveEntity(Jalnora.Udm.Framework.EntityEventArgs args)
		{
			base.OnBeforeSaveEntity(args);
			// Syncing again before every save means a rename made while parts were unloaded still
			// reaches the root before persisting.
			SetRootName();
		}

		private void SetRootName()
		{
			// Nothing happens when there is no root. The part is marked dirty only on a real
			// change: renaming the object to "Customer" while the root is "Item" sets the root to
			// "Customer" and Dirty to true.
			if (SDTStructure.Root != null && Name != SDTStructure.Root.Name)
			{
				SDTStructure.Root.Name = Name;
				SDTStructure.Dirty = true;
			}
		}

		protected override bool ValidateUniqueName(string name, string nmspc, int significantLength, out Jalnora.Udm.Framework.Entity conflictingEntity)
		{
			//Interface without rootmodule?
			if (this.IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(this))
			{
				// An interface object outside the root interface module skips every uniqueness
				// check and reports no conflict.
				conflictingEntity = null;
				return true;
			}

			bool result = base.ValidateUniqueName(name, nmspc, significantLength, out conflictingEntity);
			if (!result)
				return false;

			// During an import with ConvertingFrom90 set, only the ordinary check above applies
			// and the Domain check is skipped.
			if (BLServices.KnowledgeManager.GetIsImporting(KB) && BLServices.KnowledgeManager.GetCurrentImport(KB).Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
				return true;


			//Can't have the same name as a Domain, even in different modules.
			KBObjectDescriptor descriptor = KBObjectDescriptor.Get(ObjClass.Domain);
			// Checking again in the Domain namespace, with the same significant length, makes an
			// SDT clash with a Domain of the same name in any module.
			result = base.ValidateUniqueName(name, descriptor.Namespace, significantLength, out conflictingEntity);
			if (!result)
				return false;
			return true;
		}

		internal void SaveStructureHeader()
		{
			SDTStructurePart part = SDTStructure;
			// Only a part still in Create mode gets its header saved and joined to this object; an
			// opened part is left alone.
			if (part.Mode == Jalnora.Common.Mode.Create)
			{
				part.Compound = this;
				Jalnora.Udm.Framework.EntityManager.SaveHeader(part, new Jalnora.Udm.Framework.SavePreferences());
				SaveInComposition(part);
				((Jalnora.Architecture.Common.Defaults.IApplyDefaultTarget)part).PreserveDefaultLock();
				// The finally block releases the default lock even if switching Mode throws.
				try
				{
					part.Mode = Jalnora.Common.Mode.Open;
				}
				finally
				{
					((Jalnora.Architecture.Common.Defaults.IApplyDefaultTarget)part).PreserveDefaultUnlock();
				}
			}
		}

		public static SDT Create(KBModel model)
		{
			return KBObject.Create<SDT>(model);
		}

		public static SDT Get(KBModel model, int id)
		{
			return model.GetObjects<SDT>().Get(id);
		}

		public static SDT Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<SDT>().Get(name);
		}

		public static Jalnora.Udm.Framework.EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<SDT>().GetKey(name);
		}

		public static SDT ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			// Returns null when the name cannot be resolved from the given module.
			if (fromModule.Model.GetObjects<SDT>().ResolveName(fromModule, name, out result))
				return (SDT)result.Match;
			return null;
		}

		public static Jalnora.Udm.Framework.EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<SDT>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static SDT Get(KBModel model, Guid guid)
		{
			return model.GetObjects<SDT>().Get(guid);
		}

		public static IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<SDT>().GetKeys();
		}

		public static IEnumerable<SDT> GetAll(KBModel model)
		{
			return model.GetObjects<SDT>();
		}

		public static IEnumerable<SDT> GetAll(Module module)
		{
			return module.Model.GetObjects<SDT>().GetAll(module);
		}

		public SDTStructurePart SDTStructure
		{
			get
			{
				// The as cast yields null when the part is missing or of another type.
				return Parts[PartType.SDTStructure] as SDTStructurePart;
			}
		}

		public DocumentationPart Documentation
		{
			get
			{
				return Parts[PartType.Documentation] as DocumentationPart;
			}
		}
	}

	/// <summary>
	/// Event data holding a settable image part; it starts as null.
	/// </summary>
	public class LocalizableImageEventArgs : System.EventArgs
	{
		public LocalizableImagePart ImagePart { get; set; }
	}
}
