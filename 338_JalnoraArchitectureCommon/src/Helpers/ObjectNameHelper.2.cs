using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Static holder for object name helpers: the resolution every Get/GetKey lookup ends in.
	/// </summary>
	public static partial class ObjectNameHelper
	{
		private interface IResolver<TResult, TResolveResult> where TResult : class where TResolveResult : ResolveResultBase<TResult>
		{
			TResolveResult Resolve(KBModel model, Guid? type, string name);
		}

		private struct KeyResolver : IResolver<EntityKey, ResolveResultBase<EntityKey>>
		{
			public ResolveResultBase<EntityKey> Resolve(KBModel model, Guid? type, string name)
			{
				ResolveKeyResult result;
				model.Objects.ResolveName(null, type, name, out result);
				return result;
			}
		}

		private static TResult Resolve<TResult, TResolveResult, TResolver>(KBModel model, string name, bool checkPrefix, bool silent, TResolver resolver, Guid? type)
			where TResult : class
			where TResolveResult : ResolveResultBase<TResult>
			where TResolver : struct, IResolver<TResult, TResolveResult>
		{
			TResolveResult result = resolver.Resolve(model, type, name);
			ValidateResult(result, silent);
			return result.Match;
		}

		// A null key (a silent lookup that found nothing) gives no object.
		private static KBObject GetObject(this EntityKey key, KBModel model)
		{
			return key == null ? null : model.Objects.Get(key);
		}
	}
}
