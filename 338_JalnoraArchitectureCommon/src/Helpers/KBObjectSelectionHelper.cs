/*
 * Turns an untyped selection object into KB objects or models. A single instance is used directly,
 * any other IEnumerable is filtered by type, and anything else gives an empty result or null. The
 * single-result methods build on the plural ones to pick one item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Architecture.Common.Helpers
{
    public class KBObjectSelectionHelper
    {
        #region Static Methods

        public static IEnumerable<KBObject> TryGetKBObjectsFrom(object obj)
        {
            return KBObjectSelectionHelper.TryGetKBObjectsFrom<KBObject>(obj);
        }

        public static IEnumerable<KBModel> TryGetKBModelsFrom(object obj)
        {
            KBModel model = obj as KBModel;
            if (model != null)
            {
                return new KBModel[] { model };
            }
            IEnumerable items = obj as IEnumerable;
            if (items != null)
            {
                // OfType skips nulls and items of other types, so a list with no models yields an
                // empty sequence, not null.
                return items.OfType<KBModel>();
            }
            return new KBModel[0];
        }

        public static KBObject TryGetKBObjectFrom(object obj)
        {
            return KBObjectSelectionHelper.TryGetKBObjectFrom<KBObject>(obj);
        }

        public static KBModel TryGetKBModelFrom(object obj)
        {
            return obj as KBModel;
        }

        public static KBModel TryGetOneKBModelFrom(object obj)
        {
            KBModel modelFrom = TryGetKBModelFrom(obj);
            if (modelFrom != null)
            {
                return modelFrom;
            }
            // A list holding several models gives the first one, unlike TryGetOnlyOneKBObjectFrom,
            // which needs exactly one.
            return TryGetKBModelsFrom(obj).FirstOrDefault();
        }

        public static IEnumerable<TKBObject> TryGetKBObjectsFrom<TKBObject>(object obj)
        where TKBObject : KBObject
        {
            TKBObject kbObject = obj as TKBObject;
            if (kbObject != null)
            {
                return new TKBObject[] { kbObject };
            }
            IEnumerable items = obj as IEnumerable;
            if (items != null)
            {
                // The result is lazy and reads the source again on each enumeration.
                return items.OfType<TKBObject>();
            }
            return new TKBObject[0];
        }

        public static TKBObject TryGetKBObjectFrom<TKBObject>(object obj)
            where TKBObject : KBObject
        {
            return obj as TKBObject;
        }

        public static KBObject TryGetOnlyOneKBObjectFrom(object obj)
        {
            KBObject kbObjectFrom = TryGetKBObjectFrom(obj);
            if (kbObjectFrom != null)
            {
                return kbObjectFrom;
            }
            IEnumerable<KBObject> source = TryGetKBObjectsFrom(obj);
            // Count enumerates the source and First enumerates it again. For example, a list with
            // two KBObjects and a string gives null, while a list with one KBObject and a string
            // gives that object.
            if (source.Count() == 1)
            {
                return source.First();
            }
            return null;
        }

        #endregion
    }
}
