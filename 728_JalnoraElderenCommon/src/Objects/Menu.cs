/*
 * Models a menu object tied to user controls. It implements the callable and public-method
 * interfaces but reports no signatures, methods or dependencies. Static helpers look menus up by
 * id, qualified name or GUID, resolve a name relative to a module, and list menus per model or per
 * module. Its content is held in a menu structure part and a documentation part.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("7ca8524c-8b34-44b7-98d9-9821b45b50e5")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Menu", "Menu", "Jalnora.Elderen.Common.Resources.Images, Menu"
		, Flags = ObjectTypeFlags.None
		, ModuleAssociation = ModuleAssociation.UserControl
		, CompatibilityPrefix = "B"
		)]
	[KBObjectComposition(true, typeof(MenuPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("MNU", DefinitionLoader = "Jalnora.Elderen.Resolvers.MNUDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Menu : KBObject, ICallableObject, ICallableInfo, IPublicMethodsInfo
	{
		#region ICallableObject Members

		/// <summary>
		/// Always empty, so callers see a menu with no call signatures.
		/// </summary>
		public IEnumerable<Signature> GetSignatures()
		{
			return System.Linq.Enumerable.Empty<Signature>();
		}

		/// <summary>
		/// No signature dependencies are reported.
		/// </summary>
		public IEnumerable<Udm.Framework.EntityKey> GetSignatureDependencies()
		{
			return System.Linq.Enumerable.Empty<Udm.Framework.EntityKey>();
		}

		/// <summary>
		/// A menu exposes no public methods.
		/// </summary>
		public IEnumerable<Signature> GetPublicMethods()
		{
			return System.Linq.Enumerable.Empty<Signature>();
		}

		/// <summary>
		/// Empty as well, consistent with GetPublicMethods.
		/// </summary>
		public IEnumerable<Udm.Framework.EntityKey> GetPublicMethodDependencies()
		{
			return System.Linq.Enumerable.Empty<Udm.Framework.EntityKey>();
		}

		#endregion

		public Menu(KBModel model)
			: base(model, typeof(Menu).GUID)
		{
		}

		public static Menu Create(KBModel model)
		{
			return Create<Menu>(model);
		}

		public static Menu Get(KBModel model, int id)
		{
			return model.GetObjects<Menu>().Get(id);
		}

		public static Menu Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Menu>().Get(name);
		}

		public static Udm.Framework.EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Menu>().GetKey(name);
		}

		/// <summary>
		/// Resolves the name as seen from the given module. It returns null when resolution fails
		/// or the match is not a Menu.
		/// </summary>
		public static Menu ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<Menu>().ResolveName(fromModule, name, out result))
			{
				return result.Match as Menu;
			}
			return null;
		}

		/// <summary>
		/// Key-only form of ResolveName; it returns null when the name does not resolve.
		/// </summary>
		public static Udm.Framework.EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Menu>().ResolveName(fromModule, name, out result))
			{
				return result.Match;
			}
			return null;
		}

		public static Menu Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Menu>().Get(guid);
		}

		public static IEnumerable<Udm.Framework.EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Menu>().GetKeys();
		}

		public static IEnumerable<Menu> GetAll(KBModel model)
		{
			return model.GetObjects<Menu>();
		}

		/// <summary>
		/// Lists only the menus in the given module, not every menu in the model.
		/// </summary>
		public static IEnumerable<Menu> GetAll(Module module)
		{
			return module.Model.GetObjects<Menu>().GetAll(module);
		}

		public MenuPart MenuStructure
		{
			get
			{
				// Null when the part is missing or is not a MenuPart.
				return Parts[PartType.MenuStructure] as MenuPart;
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
}
