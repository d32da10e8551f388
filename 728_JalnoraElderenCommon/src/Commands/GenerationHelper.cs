/*
 * Runs generateFunc with the rebuild flag over all objects of type T when keys are null, otherwise
 * over keys whose Type matches typeof(T).GUID, ANDing results so one failure yields false while
 * the rest still run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands;

internal class GenerationHelper
{
	public static bool Generate<T>(KBModel model, IEnumerable<EntityKey> entityKeys, bool rebuild, Func<KBObject, bool, bool> generateFunc) where T : KBObject
	{
		bool bSucc = true;
		if (entityKeys == null)
		{
			foreach (KBObject kbObject in model.Objects.GetAll(typeof(T).GUID))
			{
				bSucc &= generateFunc.Invoke(kbObject, rebuild);
			}
		}
		else
		{
			foreach (EntityKey k in entityKeys.Where((EntityKey k) => k.Type == typeof(T).GUID))
			{
				// A key that does not resolve to a T passes null to generateFunc.
				T t = model.Objects.Get(k) as T;
				bSucc &= generateFunc.Invoke(t, rebuild);
			}
		}
		return bSucc;
	}
}
