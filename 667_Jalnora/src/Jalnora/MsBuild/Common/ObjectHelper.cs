/*
 * Looks up KB objects by name from the model's root module, optionally narrowed to one object
 * type. Failed lookups are reported as warning lines, and callers get null instead of an
 * exception. The obsolete attribute is set as an error, so any use fails to compile.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.MsBuild.Common
{
	[Obsolete("Use Jalnora.Architecture.Common.Helpers.ObjectNameHelper instead",true)]
	public static class ObjectHelper
	{
		public static KBObject Get(KBModel model, Guid type, string name)
		{
			ResolveResult result;
			if (model.Objects.ResolveName(model.RootModule, type, name, out result))
			{
				return result.Match;
			}
			HandleError(result);

			return null;
		}

		/// <summary>
		/// With checkPrefix, "Prefix:Name" is split at the first colon. A known descriptor prefix
		/// makes the lookup typed; otherwise the whole string, colon included, is resolved untyped.
		/// A colon at index 0 is not treated as a prefix.
		/// </summary>
		public static KBObject Get(KBModel model, string name, bool checkPrefix)
		{
			if (checkPrefix)
			{
				int sep = name.IndexOf(':');

				if (sep > 0)
				{
					string objectDescriptorName = name.Substring(0, sep);
					string name2 = name.Substring(sep+1);

					KBObjectDescriptor objectDescriptor = KBObjectDescriptor.Get(objectDescriptorName);
					if (objectDescriptor != null)
					{
						return ObjectHelper.Get(model, objectDescriptor.Id, name2);
					}

				}

			}
			return ObjectHelper.Get(model, name);
		}
	
	
		public static KBObject Get(KBModel model, string name)
		{
			ResolveResult result;
			if (model.Objects.ResolveName(model.RootModule, null, name, out result))
			{
				return result.Match;
			}
			HandleError(result);
			return null;
		}

		public static  EntityKey GetKey(KBModel model, string name)
		{
			KBObject obj = Get(model, name);
			// Null when the name did not resolve; the warning has already been written.
			return obj != null ? obj.Key : null;
		}
		private static void HandleError(ResolveResult result)
		{
			CommonServices.Output.AddWarningLine(result.ErrorMessage);
		}

	}
}
