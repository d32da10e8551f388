/*
 * Resolves a name, optionally prefixed with a module, to matching KB objects or entity keys, and
 * formats an object's name as seen from a module. Each public overload builds a helper struct,
 * ResolveResultHelper or ResolveKeyResultHelper, and hands it to the generic Resolver, so both
 * result kinds share one search algorithm. ResolveInNamespace splits off the module prefix, finds
 * candidates, and keeps the visible accepted ones. When versioning is not module-based and none
 * are visible, it keeps the closest ones by using level instead. Otherwise it falls back to a
 * not-visible resolution, and finally lets the helper post-process the result. Qualify adds the
 * module prefix only when the object lives in a module other than the caller's.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Modules
{
    public static partial class ObjectNameResolver
    {
        /// <summary>
        /// ResolveInNamespace returns true on every path, so this and the other overloads always
        /// return true; callers learn whether anything matched by inspecting result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Resolve(KBModel model, Module fromModule, Guid? type, string name, out ResolveResult result)
        {
            ResolveResultHelper helper = new ResolveResultHelper();
            return Resolver<KBObject, ResolveResult>.Resolve(helper, model, fromModule, type, name, out result);
        }

        /// <summary>
        /// The caller's type list is passed through as is, unlike the single-type overloads, which
        /// first convert their argument with helper.ToSearch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ResolvePossibleTypes(KBModel model, Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result)
        {
            ResolveResultHelper helper = new ResolveResultHelper();
            return Resolver<KBObject, ResolveResult>.ResolvePossibleTypes(helper, model, fromModule, types, name, out result);
        }

        /// <summary>
        /// The key helper is built with the model, unlike ResolveResultHelper, which takes no
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Resolve(KBModel model, Module fromModule, Guid? type, string name, out ResolveKeyResult result)
        {
            ResolveKeyResultHelper helper = new ResolveKeyResultHelper(model);
            return Resolver<EntityKey, ResolveKeyResult>.Resolve(helper, model, fromModule, type, name, out result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ResolvePossibleTypes(KBModel model, Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result)
        {
            ResolveKeyResultHelper helper = new ResolveKeyResultHelper(model);
            return Resolver<EntityKey, ResolveKeyResult>.ResolvePossibleTypes(helper, model, fromModule, types, name, out result);
        }

        /// <summary>
        /// Searches within a namespace with no type restriction: helper.ToSearch(null) supplies the
        /// type list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Resolve(KBModel model, Module fromModule, string @namespace, string name, out ResolveKeyResult result)
        {
            ResolveKeyResultHelper helper = new ResolveKeyResultHelper(model);
            return Resolver<EntityKey, ResolveKeyResult>.Resolve(helper, model, fromModule, @namespace, name, out result);
        }

        /// <summary>
        /// TResolver is constrained to struct, so each helper is passed by value; any state it
        /// changes inside a callee is not seen by the caller's copy.
        /// </summary>
        private static class Resolver<TObject, TResult> where TObject : class where TResult : class, IResolveResult<TObject>
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static Boolean Resolve<TResolver>(TResolver helper, KBModel model, Module fromModule, Guid? type, String name, out TResult result) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                return ResolveInNamespace(helper, model, fromModule, null, helper.ToSearch(type), name, out result);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static Boolean ResolvePossibleTypes<TResolver>(TResolver helper, KBModel model, Module fromModule, IEnumerable<Guid> types, String name, out TResult result) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                return ResolveInNamespace(helper, model, fromModule, null, types, name, out result);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static Boolean Resolve<TResolver>(TResolver helper, KBModel model, Module fromModule, String @namespace, String name, out TResult result) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                return ResolveInNamespace(helper, model, fromModule, @namespace, helper.ToSearch(null), name, out result);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static Boolean ResolveInNamespace<TResolver>(TResolver helper, KBModel model, Module fromModule, String @namespace, IEnumerable<Guid> types, String name, out TResult result) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                // Assigned before the early return so the out parameter is always set; for a null
                // or empty name, this fresh result is returned without helper.Process running.
                result = helper.TheModuleResult();

                if (String.IsNullOrEmpty(name))
                    return true;
                String moduleName;
                // After this, name holds only the object part, and moduleName holds the prefix,
                // which may be empty, in which case no module filtering happens.
                name = result.SplitModuleName(name, out moduleName);
                // Materialized into a list because the candidates are enumerated more than once
                // (in Process, in the loop below and in ResolveNotVisible), and FilterByModule is
                // a lazy iterator.
                List<TObject> possibles = new List<TObject>(Find(model, @namespace, moduleName, helper, types, name));
                // A null return means module-based versioning and selects the visibility loop
                // below; any non-null list, even an empty one, is used as the final set and skips
                // the not-visible fallback.
                IList<TObject> objects = Process(possibles, helper, model, fromModule);
                if (objects != null)
                {
                    foreach (TObject obj in objects)
                        result.AddObject(obj);
                }
                else
                {
                    Boolean found = false;
                    foreach (TObject obj in possibles)
                    {
                        if (helper.Accepts(obj) && IsVisible(model, obj, fromModule, helper))
                        {
                            result.AddObject(obj);
                            found = true;
                        }
                    }

                    TResult notVisibleResult;
                    // Runs only when no accepted candidate was visible; on success the whole
                    // result is replaced by the one ResolveNotVisible produced, not merged into
                    // the current one.
                    if (!found && ResolveNotVisible(model, name, possibles, out notVisibleResult, helper, types))
                        result = notVisibleResult;
                }

                // Post-processing runs on both branches, but not for an empty name.
                helper.Process(result);
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static IList<TObject> Process<TResolver>(List<TObject> c, TResolver helper, KBModel model, Module module) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                // Under module-based versioning the closest-level logic is skipped; returning null
                // tells ResolveInNamespace to use its own visibility loop.
                if (model.Environment.KB.VersioningMethod == ObjectsVersioningMethod.ModuleBased)
                    return null;

                List<TObject> possibles = new List<TObject>(c);
                // Works on a copy, so the caller's candidate list stays intact for later
                // enumeration.
                possibles.RemoveAll(delegate (TObject obj)
                {
                    return !helper.Accepts(obj);
                });

                List<TObject> visibles = new List<TObject>();
                foreach (TObject obj in possibles)
                {
                    if (IsVisible(model, obj, module, helper))
                        visibles.Add(obj);
                }
                // When nothing accepted is visible, the accepted candidates with the lowest using
                // level are returned instead; an empty accepted list gives an empty result.
                return visibles.Count > 0 ? visibles.AsReadOnly() : Closest(possibles, helper, model, module);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static IList<TObject> Closest<TResolver>(List<TObject> c, TResolver helper, KBModel model, Module module) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                if (c.Count == 0)
                    return c.AsReadOnly();

                List<TObject> ret = new List<TObject>();
                // Despite its name, maxLevel tracks the lowest level seen so far. For example,
                // levels 3, 1, 1, 2 give [a], then [b], then [b, c], and 2 is ignored, so the
                // result is [b, c].
                int maxLevel = Int32.MaxValue;
                int curLevel;
                foreach (var obj in c)
                {
                    curLevel = helper.GetUsingLevel(model, module, obj);
                    if (curLevel < maxLevel)
                    {
                        maxLevel = curLevel;
                        ret = new List<TObject>();
                        ret.Add(obj);
                    }
                    else if (curLevel == maxLevel)
                        ret.Add(obj);
                }

                return ret.AsReadOnly();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static IEnumerable<TObject> Find<TResolver>(KBModel model, String @namespace, String moduleName, TResolver helper, IEnumerable<Guid> types, String name) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                // The helper does the name, namespace and type lookup; module filtering is applied
                // on top only when a prefix was given.
                IEnumerable<TObject> possibles = helper.Find(model, @namespace, name, types);
                if (String.IsNullOrEmpty(moduleName))
                    return possibles;
                return FilterByModule(possibles, model, moduleName, helper);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static IEnumerable<TObject> FilterByModule<TResolver>(IEnumerable<TObject> possibles, KBModel model, String moduleName, TResolver helper) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                // Lazy: IsInModule runs only as the caller enumerates.
                foreach (TObject obj in possibles)
                {
                    if (helper.IsInModule(obj, moduleName))
                        yield return obj;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static Boolean IsVisible<TResolver>(KBModel model, TObject obj, Module module, TResolver helper) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                // A null module counts as seeing every object, so all accepted candidates are
                // kept.
                return (module == null || helper.CanBeVisibleFromModule(model, obj, module));
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static Boolean ResolveNotVisible<TResolver>(KBModel model, String name, IList<TObject> possibles, out TResult result, TResolver helper, IEnumerable<Guid> types) where TResolver : struct, IResolverHelper<TObject, TResult>
            {
                // A base type is passed only when exactly one type was searched.
                Guid? baseType = GetBaseType(types);
                foreach (TObject obj in possibles)
                {
                    // The first accepted candidate the helper can resolve wins. The helper
                    // supplies the result object, and the candidate is added to it here.
                    if (helper.Accepts(obj) && helper.CanResolveNotVisible(model, name, baseType, obj, out result))
                    {
                        result.AddObject(obj);
                        return true;
                    }
                }

                // Reset to a fresh result because failed CanResolveNotVisible calls still assigned
                // the out parameter.
                result = helper.TheModuleResult();
                return false;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static Guid? GetBaseType(IEnumerable<Guid> types)
            {
                // For example, {A} gives A, while {A, B} gives null as soon as B is seen, and an
                // empty sequence also gives null.
                Guid? tmp = null;
                foreach (var type in types)
                {
                    if (tmp == null)
                        tmp = type;
                    else
                        return null;
                }
                return tmp;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String Qualify(KBModel model, Module fromModule, KBObject obj)
        {
            // Builds the entity key and name key from the object, then uses the key-based
            // overload.
            return Qualify(model, fromModule, new EntityKey(obj.Key), new KBObjectNameKey(obj));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String Qualify(KBModel model, Module fromModule, EntityKey objKey, KBObjectNameKey name)
        {
            return QualifyResultHelper(model, fromModule, objKey, name.QualifiedName);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String QualifyResultHelper(KBModel model, Module fromModule, EntityKey objKey, QualifiedName name)
        {
            string objModule = name.ModuleName;
            // fromModule is dereferenced only when the object has a module name, so a null
            // fromModule throws a NullReferenceException in that case. For example, object Invoice
            // in module Sales gives Invoice from Sales and Sales.Invoice from Core.
            if (String.IsNullOrEmpty(objModule) || objModule == fromModule.Name)
                return name.ObjectName;

            return objModule + "." + name.ObjectName;
        }
    }
}
