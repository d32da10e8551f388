/*
 * Resolves object names against a model's root module, optionally narrowed by a type GUID or a
 * "Type:" prefix. Every lookup ends in ResolveName. On failure the resolver's error message is
 * written as a warning to the common output and null is returned, so callers must check for null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Queries;
using Jalnora.Udm.Framework;
using System;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.MsBuild.Common
{
    public static class ObjectHelper
    {
        public static KBObject Get(KBModel model, Guid type, string name)
        {
            ResolveResult result;
            if (model.Objects.ResolveName(model.RootModule, type, name, out result))
                return result.Match;

            HandleError(result);
            return null;
        }

        /// <summary>
        /// Example: with checkPrefix, "Procedure:Main" resolves "Main" using the Procedure
        /// descriptor's Id. No prefix, an unknown type name or checkPrefix false falls back to a
        /// name-only lookup of the whole string, colon included.
        /// </summary>
        public static KBObject Get(KBModel model, string name, bool checkPrefix)
        {
            if (checkPrefix)
            {
                int pos = name.IndexOf(':');
                if (pos > 0)
                {
                    string strType = name.Substring(0, pos);
                    string str = name.Substring(pos + 1);
                    Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor desc = Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(strType);
                    if (desc != null)
                        return Get(model, desc.Id, str);
                }
            }

            return Get(model, name);
        }

        public static KBObject Get(KBModel model, string name)
        {
            ResolveResult result;
            if (model.Objects.ResolveName(model.RootModule, null, name, out result))
                return result.Match;

            HandleError(result);
            return null;
        }

        /// <summary>
        /// Returns null when the name does not resolve; the warning has already been written by
        /// Get.
        /// </summary>
        public static EntityKey GetKey(KBModel model, string name)
        {
            KBObject kbo = Get(model, name);
            return kbo == null ? null : kbo.Key;
        }

        private static void HandleError(ResolveResult result)
        {
            CommonServices.Output.AddWarningLine(result.ErrorMessage);
        }
    }
}
