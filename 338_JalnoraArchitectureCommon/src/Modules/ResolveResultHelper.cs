using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Modules
{
	/// <summary>
	/// Name resolution of objects: the candidates are the objects with the name, and an object is
	/// seen from a module when it lies in that module's tree.
	/// </summary>
	internal struct ResolveResultHelper : IResolverHelper<KBObject, ResolveResult>
	{
		public IEnumerable<Guid> ToSearch(Guid? type)
		{
			return type.HasValue ? new[] { type.Value } : Array.Empty<Guid>();
		}

		public ResolveResult TheModuleResult()
		{
			return new ResolveResult(null);
		}

		public IEnumerable<KBObject> Find(KBModel model, string @namespace, string name, IEnumerable<Guid> types)
		{
			// No type searches every type.
			return types.Any() ? types.SelectMany(t => model.Objects.GetByName(@namespace, t, name)) : model.Objects.GetByName(@namespace, null, name);
		}

		public bool Accepts(KBObject obj)
		{
			// A missing object only stands for a reference to a name; it is nothing to resolve to.
			return !(obj is MissingKBObject);
		}

		public bool IsInModule(KBObject obj, string moduleName)
		{
			return IsInModule(obj.QualifiedName, moduleName);
		}

		public bool CanBeVisibleFromModule(KBModel model, KBObject obj, Module module)
		{
			return IsInModuleTree(obj.QualifiedName, module);
		}

		public int GetUsingLevel(KBModel model, Module module, KBObject obj)
		{
			return GetUsingLevel(obj.QualifiedName, module);
		}

		public bool CanResolveNotVisible(KBModel model, string name, Guid? baseType, KBObject obj, out ResolveResult result)
		{
			// An object out of sight of the module is not resolved.
			result = null;
			return false;
		}

		public void Process(ResolveResult result)
		{
		}

		internal static bool IsInModule(QualifiedName name, string moduleName)
		{
			return name != null && name.ModuleName.EndsWith(moduleName, StringComparison.InvariantCultureIgnoreCase);
		}

		internal static bool IsInModuleTree(QualifiedName name, Module module)
		{
			return module.IsRoot || (name != null && name.StartsWith(module.QualifiedName));
		}

		/// <summary>
		/// How many modules up from the module the name first lies in the module's tree; the
		/// module itself is level 0, and a name in no tree on the way is at Int32.MaxValue.
		/// </summary>
		internal static int GetUsingLevel(QualifiedName name, Module module)
		{
			int level = 0;
			for (Module searchModule = module; searchModule != null; searchModule = searchModule.Module, level++)
			{
				if (IsInModuleTree(name, searchModule))
					return level;
			}
			return Int32.MaxValue;
		}
	}
}
