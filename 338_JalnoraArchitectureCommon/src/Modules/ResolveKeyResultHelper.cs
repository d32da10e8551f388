using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Modules
{
	/// <summary>
	/// Name resolution of object keys, with the rules of ResolveResultHelper applied to the names
	/// the model holds for the keys.
	/// </summary>
	internal struct ResolveKeyResultHelper : IResolverHelper<EntityKey, ResolveKeyResult>
	{
		private readonly KBModel m_Model;

		public ResolveKeyResultHelper(KBModel model)
		{
			m_Model = model;
		}

		public IEnumerable<Guid> ToSearch(Guid? type)
		{
			return type.HasValue ? new[] { type.Value } : Array.Empty<Guid>();
		}

		public ResolveKeyResult TheModuleResult()
		{
			return new ResolveKeyResult(m_Model, null, null, Array.Empty<EntityKey>());
		}

		public IEnumerable<EntityKey> Find(KBModel model, string @namespace, string name, IEnumerable<Guid> types)
		{
			return types.Any() ? types.SelectMany(t => model.Objects.GetKeysByName(@namespace, t, name)) : model.Objects.GetKeysByName(@namespace, null, name);
		}

		public bool Accepts(EntityKey obj)
		{
			return true;
		}

		public bool IsInModule(EntityKey obj, string moduleName)
		{
			return ResolveResultHelper.IsInModule(NameOf(obj), moduleName);
		}

		public bool CanBeVisibleFromModule(KBModel model, EntityKey obj, Module module)
		{
			return ResolveResultHelper.IsInModuleTree(NameOf(obj), module);
		}

		public int GetUsingLevel(KBModel model, Module module, EntityKey obj)
		{
			return ResolveResultHelper.GetUsingLevel(NameOf(obj), module);
		}

		public bool CanResolveNotVisible(KBModel model, string name, Guid? baseType, EntityKey obj, out ResolveKeyResult result)
		{
			result = null;
			return false;
		}

		public void Process(ResolveKeyResult result)
		{
		}

		private QualifiedName NameOf(EntityKey key)
		{
			return m_Model.Objects.GetName(key)?.QualifiedName;
		}
	}
}
