/*
 * Defines the Menubar knowledge-base object, composed of structure, variables, events and
 * documentation parts, and exposes static lookups by id, qualified name, Guid, key and module.
 * Every lookup goes through model.GetObjects<Menubar>(), so results come from the model's typed
 * collection for this class. The module overloads reach that collection through Module.Model. The
 * part properties read from the inherited Parts collection, so they reflect whatever parts the
 * base object holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{	
	[ObjectPropertyDefinition("MBR", DefinitionLoader = "Jalnora.Elderen.Resolvers.MBRDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Menubar", "Menubar", "Jalnora.Elderen.Common.Resources.Images, Menubar", ModuleAssociation = ModuleAssociation.Default, CompatibilityPrefix = "M")]
	[KBObjectComposition(true, typeof(MenubarPart), typeof(VariablesPart), typeof(EventsPart),typeof(DocumentationPart))]	
	[Guid("28ECA899-04C7-4114-9556-5879B0A6414C")]
	public class Menubar : KBObject
	{		
		/// <summary>
		/// The base receives the class's own GUID, taken from its Guid attribute, as the type
		/// identifier.
		/// </summary>
		public Menubar(KBModel model) : base(model, typeof(Menubar).GUID) { }

		public static new Menubar Create(KBModel model)
		{
			return KBObject.Create<Menubar>(model);
		}

		public static new Menubar Get(KBModel model, System.Int32 id)
		{
			return model.GetObjects<Menubar>().Get(id);
		}
		public static new Menubar Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Menubar>().Get(name);
		}
		public static new EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Menubar>().GetKey(name);
		}
		/// <summary>
		/// Resolution is relative to fromModule. Returns null when no match is found or the match
		/// is not a Menubar.
		/// </summary>
		public static Menubar ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<Menubar>().ResolveName(fromModule, name, out result))
				return result.Match as Menubar;
			return null;
		}
		/// <summary>
		/// Returns the matched key itself rather than a loaded object, and null when the name does
		/// not resolve.
		/// </summary>
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Menubar>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}
		
		public static new Menubar Get(KBModel model, System.Guid guid)
		{
			return model.GetObjects<Menubar>().Get(guid);
		}
		public static new IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Menubar>().GetKeys();
		}
		public static new IEnumerable<Menubar> GetAll(KBModel model)
		{
			return model.GetObjects<Menubar>();
		}
		public static new IEnumerable<Menubar> GetAll(Module module)
		{
			return module.Model.GetObjects<Menubar>().GetAll(module);
		}
	
		#region Parts
		/// <summary>
		/// Each part property looks up Parts by PartType and casts with as, so it yields null
		/// rather than throwing if the stored part has another type.
		/// </summary>
		public MenubarPart MenubarStructure 
		{
			get
			{
				return this.Parts[PartType.MenubarStructure] as MenubarPart;
			}
		}

		public VariablesPart Variables 
		{
			get
			{
				return this.Parts[PartType.Variables] as VariablesPart;
			}
		}

		public EventsPart Events 
		{
			get
			{
				return this.Parts[PartType.Events] as EventsPart;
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
