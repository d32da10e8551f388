/*
 * Specializes the resolve-result base for KBObject and EntityKey items by telling it how to get
 * each item's type and name: objects use their qualified name text and keys use GetName. NoMatch
 * builds a result that keeps the requested type and name with the Empty item set.
 */
using System;

using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class ResolveResult : ResolveResultBase<KBObject> 
	{
		protected override Guid GetItemType(KBObject obj)
		{
			return obj.Type;
		}
		protected override string GetItemName(KBObject obj)
		{
			return obj.QualifiedName.ToString();
		}
		public static ResolveResult NoMatch(Guid? type, string name)
		{
			return new ResolveResult()
			{
				Type = type,
				Name = name,
				Items = Empty,
			};
		}
	}
	public class ResolveKeyResult : ResolveResultBase<EntityKey>
	{
		public static ResolveKeyResult NoMatch(Guid? type, string name)
		{
			return new ResolveKeyResult()
			{
				Type = type,
				Name = name,
				Items = Empty,
			};
		}
		protected override Guid GetItemType(EntityKey key)
		{
			return key.Type;
		}
		protected override string GetItemName(EntityKey key)
		{
			return key.GetName();
		}
	}
}
