/*
 * Reads and writes flags in a string-keyed context dictionary. The force-upload and force-extract
 * pairs wrap GetBoolValue and SetValue with fixed keys, and GetBoolValue reads through GetValue,
 * which maps a missing key to null.
 */
using System.Collections.Generic;

using Jalnora.Common.Framework;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers;

using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;

using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Interfaces;

namespace Jalnora.Architecture.Common.Services
{
    public static class ModuleManagerServerContextHelper
    {
        public static bool MustForceUpload(IDictionary<string, object> context)
        {
            return GetBoolValue(context, "MustForceUpload");
        }

        public static void SetForceUpload(IDictionary<string, object> context, bool value)
        {
            SetValue(context, "MustForceUpload", value);
        }

        public static bool MustForceExtract(IDictionary<string, object> context)
        {
            return GetBoolValue(context, "MustForceExtract");
        }

        public static void SetForceExtract(IDictionary<string, object> context, bool value)
        {
            SetValue(context, "MustForceExtract", value);
        }

        /// <summary>
        /// A missing key and a stored null both give false; a stored value that is not a boxed bool
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static bool GetBoolValue(IDictionary<string, object> context, string key)
        {
            object value = GetValue(context, key);
            if (value == null)
                return false;

            else return (bool)value;
        }

        public static object GetValue(IDictionary<string, object> context, string key)
        {
            // A null context throws on ContainsKey; an absent key returns null rather than the
            // exception a Dictionary indexer would throw.
            if (context.ContainsKey(key))
                return context[key];
            else return null;
        }

        public static void SetValue(IDictionary<string, object> context, string key, object value)
        {
            // The indexer adds the key or overwrites it, so the last set wins; for example
            // SetForceUpload(ctx, true) followed by MustForceUpload(ctx) gives true.
            context[key] = value;
        }
    }
}
