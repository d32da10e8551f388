/*
 * Looks up KB objects, or only their entity keys, by name within a model: across all types, within
 * one type, or by trying an ordered list of preferred types before falling back to all types.
 * Every public Get calls the matching GetKey and then GetObject on the returned key with the same
 * model. Every GetKey hands a default KeyResolver value to one of three private generic helpers,
 * and each of those ends in a single call to Resolve. The shorter overloads only fill in defaults:
 * silent false and, where it is omitted, checkPrefix false.
 */
using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Managers;
using Jalnora.Udm.Framework;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// This class provides set of methods to obtain KBObjects by using an object's name 
    /// instead of its GUID.
    /// </summary>
    public static partial class ObjectNameHelper
    {
        #region Get based on object's name and type

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, Guid type, string name)
        {
            // Uses silent set to false, the mode the documented overload describes as throwing
            // when no object is found.
            return Get(model, type, name, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, Guid type, string name, bool silent)
        {
            // The key is resolved first and then turned into an object with GetObject against the
            // same model, so the object always comes from the model that was searched.
            return GetKey(model, type, name, silent).GetObject(model);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, Guid type, string name)
        {
            return GetKey(model, type, name, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, Guid type, string name, bool silent)
        {
            // KeyResolver is passed as default(KeyResolver). The struct constraint on TResolver
            // lets the generic helpers take it by value without boxing, and EntityKey as TResult
            // fixes what Resolve returns here.
            return ResolveByType<EntityKey, ResolveResultBase<EntityKey>, KeyResolver>(model, type, name, silent, default(KeyResolver));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TResult ResolveByType<TResult, TResolveResult, TResolver>(KBModel model, Guid? type, string name, bool silent, TResolver resolver)
            where TResult : class
            where TResolveResult : ResolveResultBase<TResult>
            where TResolver : struct, IResolver<TResult, TResolveResult>
        {
            // A type-based lookup always passes checkPrefix as false and supplies the type as the
            // last argument, whereas ResolveByName passes null in that position.
            return Resolve<TResult, TResolveResult, TResolver>(model, name, false, silent, resolver, type);
        }

        #endregion Get based on object's name and type

        #region Get based on object's name

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, string name, bool checkPrefix)
        {
            return Get(model, name, checkPrefix, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, string name, bool checkPrefix)
        {
            return GetKey(model, name, checkPrefix, false);
        }

        /// <summary>
        /// Retrieves an KBObject based on its name.
        /// </summary>
        /// <param name="model">The model where the object should be searched in.</param>
        /// <param name="name">The name of the object to search for in the given model.</param>
        /// <param name="checkPrefix">If true, the prefix is checked as well, otherwise it isn't.</param>
        /// <param name="silent">If true, an exception is not thrown if the object is not found.</param>
        /// <returns>Returns an object resolved for the given parameters, or null if no object was found.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, string name, bool checkPrefix, bool silent)
        {
            return GetKey(model, name, checkPrefix, silent).GetObject(model);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, string name, bool checkPrefix, bool silent)
        {
            return ResolveByName<EntityKey, ResolveResultBase<EntityKey>, KeyResolver>(model, name, checkPrefix, silent, default(KeyResolver));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TResult ResolveByName<TResult, TResolveResult, TResolver>(KBModel model, string name, bool checkPrefix, bool silent, TResolver resolver)
            where TResult : class
            where TResolveResult : ResolveResultBase<TResult>
            where TResolver : struct, IResolver<TResult, TResolveResult>
        {
            // A name-only lookup passes null as the type and keeps the caller's checkPrefix; apart
            // from that it is the same call that ResolveByType makes.
            return Resolve<TResult, TResolveResult, TResolver>(model, name, checkPrefix, silent, resolver, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, string name)
        {
            // checkPrefix defaults to false here, and the overload it chains to then sets silent
            // to false.
            return Get(model, name, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, string name)
        {
            return GetKey(model, name, false);
        }

        #endregion Get based on object's name

        #region Get based on object's name and restrict it to specific types

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, IList<Guid> preferedTypes, string name, bool checkPrefix)
        {
            // Defaults silent to false; the preferred-type pass below still runs silently whatever
            // this flag is.
            return Get(model, preferedTypes, name, checkPrefix, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBObject Get(KBModel model, IList<Guid> preferedTypes, string name, bool checkPrefix, bool silent)
        {
            return GetKey(model, preferedTypes, name, checkPrefix, silent).GetObject(model);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, IList<Guid> preferedTypes, string name, bool checkPrefix)
        {
            return GetKey(model, preferedTypes, name, checkPrefix, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityKey GetKey(KBModel model, IList<Guid> preferedTypes, string name, bool checkPrefix, bool silent)
        {
            return ResolveAmongTypes<EntityKey, ResolveResultBase<EntityKey>, KeyResolver>(model, preferedTypes, name, checkPrefix, silent, default(KeyResolver));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TResult ResolveAmongTypes<TResult, TResolveResult, TResolver>(KBModel model, IList<Guid> preferedTypes, string name, bool checkPrefix, bool silent, TResolver resolver)
            where TResult : class
            where TResolveResult : ResolveResultBase<TResult>
            where TResolver : struct, IResolver<TResult, TResolveResult>
        {
            // First look among prefered types.
            foreach (Guid type in preferedTypes)
            {
                // Each preferred type is tried in list order with silent forced to true, so a miss
                // on one type moves on to the next instead of raising, and checkPrefix is not
                // applied in this pass. Example: with preferedTypes [A, B] and the name present
                // under both types, A's result is returned and B is never queried.
                TResult result = ResolveByType<TResult, TResolveResult, TResolver>(model, type, name, true, resolver);

                // The search falls back to all types, using the caller's checkPrefix and silent,
                // only when every preferred type yields null. An empty list goes straight to that
                // fallback, and a null list throws at the foreach.
                if (result != null)
                {
                    return result;
                }
            }

            // Cannot find it. Search among all types
            return ResolveByName<TResult, TResolveResult, TResolver>(model, name, checkPrefix, silent, resolver);
        }

        #endregion Get based on object's name and restrict it to specific types

        #region Validation

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ValidateResult<TResult>(ResolveResultBase<TResult> result, bool silent) where TResult : class
		{
		}

        #endregion Validation
    }
}  
