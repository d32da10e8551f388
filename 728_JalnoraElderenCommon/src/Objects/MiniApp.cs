/*
 * Defines the MiniApp knowledge-base object, whose only declared part is documentation, with
 * static lookups by id, qualified name, Guid, key and module. It follows the same pattern as the
 * other object wrappers: each lookup is a one-line call on model.GetObjects<MiniApp>(), and
 * module-scoped calls go through Module.Model.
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
	[ObjectPropertyDefinition("MiniApp", DefinitionLoader = "Jalnora.Elderen.Resolvers.MiniAppDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KBObjectDescriptor("{73BF88AE-532B-4DD1-8E5D-46C1B3C5EFAC}", "MiniApp", "MiniApp", "Jalnora.Elderen.Common.Resources.Images, MiniApp", ModuleInterfaceType = ModuleInterfaceType.Default)]
	[KBObjectComposition(true, typeof(DocumentationPart))]	
	[Guid("0EEE17F4-CEF9-4988-AED4-C2DA632BE85B")]
	public class MiniApp : KBObject
	{		
		/// <summary>
		/// The type identifier handed to the base is typeof(MiniApp).GUID, taken from the Guid
		/// attribute, not the braced Guid string in the descriptor.
		/// </summary>
		public MiniApp(KBModel model) : base(model, typeof(MiniApp).GUID) { }

		public static new MiniApp Create(KBModel model)
		{
			return KBObject.Create<MiniApp>(model);
		}

		public static new MiniApp Get(KBModel model, System.Int32 id)
		{
			return model.GetObjects<MiniApp>().Get(id);
		}
		public static new MiniApp Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<MiniApp>().Get(name);
		}
		public static new EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<MiniApp>().GetKey(name);
		}
		/// <summary>
		/// Looks the name up as seen from fromModule. A failed resolution, or a match of another
		/// type, yields null.
		/// </summary>
		public static MiniApp ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<MiniApp>().ResolveName(fromModule, name, out result))
				return result.Match as MiniApp;
			return null;
		}
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<MiniApp>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}
		
		public static new MiniApp Get(KBModel model, System.Guid guid)
		{
			return model.GetObjects<MiniApp>().Get(guid);
		}
		public static new IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<MiniApp>().GetKeys();
		}
		public static new IEnumerable<MiniApp> GetAll(KBModel model)
		{
			return model.GetObjects<MiniApp>();
		}
		/// <summary>
		/// Only the MiniApps belonging to the given module are returned, filtered by the model's
		/// collection.
		/// </summary>
		public static new IEnumerable<MiniApp> GetAll(Module module)
		{
			return module.Model.GetObjects<MiniApp>().GetAll(module);
		}
	
		#region Parts
		/// <summary>
		/// Null if the Documentation part is missing or not a DocumentationPart, because of the as
		/// cast.
		/// </summary>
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
