/*
 * Expands a list of knowledge-base object keys into the keys to export. ModifyList resolves each
 * key to a weak reference and, if asked, walks references recursively through LoadReferences. It
 * then lets each loaded package that implements ISupportKnowledgeManager add dependencies to the
 * same dictionary, and finally replaces members of interface modules with their root interface
 * module. The dictionary keyed by EntityKey is the shared state: LoadReferences and the packages
 * both add to it, and its keys stop an object being added twice.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections.Extended;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	internal class ExportManager : IExportManager
	{
		#region IExportManager Members

		/// <summary>
		/// Returns null when objects is null. Otherwise returns a deduplicated list whose order
		/// follows HashSet enumeration, not the input order. Keys that no longer resolve to an
		/// object are dropped silently.
		/// </summary>
		public List<EntityKey> ModifyList(KBModel model, IList<EntityKey> objects, ICollection<EntityKey> excludeObjects, ExportOptions options)
		{
            if (objects == null)
            {
                return null;
            }
            // Keys in objects must be distinct, because a repeated key makes Dictionary.Add throw
            // ArgumentException.
            Dictionary<EntityKey, KBObjectWeakReference> list = new Dictionary<EntityKey, KBObjectWeakReference>();
			foreach (EntityKey key in objects)
            {
                KBObjectWeakReference wobj = GetWeakObj(model, key);
                if (wobj != null)
                    list.Add(key, wobj);
            }
			if (options != null)
			{
				//As IExportManager can be called directly, we have to exclude the objects that are already inside the KXP.
				//This can happen when customizing an object and exporting the reference objects.
				if (options.References == DependenciesTypes.ReferencesAndDependencies || options.References == DependenciesTypes.ReferencesOnly)
				{
					// Iterates the input rather than the dictionary, because LoadReferences adds
					// to the dictionary and changing it while enumerating would throw; keys that
					// failed to resolve fail the ContainsKey check and are skipped.
					foreach (EntityKey key in objects)
                    {
                        if (list.ContainsKey(key))
							LoadReferences(list, list[key], excludeObjects, options.DependencyType, options.References);
                    }
				}
			}
			// With options.References set to NoReferences, packages add nothing, so only the
			// resolved input objects reach the mapping below.
			if (options == null || options.References != DependenciesTypes.NoReferences)
			{
				foreach (IGxPackage package in PackageManager.Manager.Packages)
				{
					// A failing package is logged and skipped, so the remaining packages still
					// contribute.
					try
					{
						ISupportKnowledgeManager se = package as ISupportKnowledgeManager;
						if (se != null)
						{
							se.AddDependencies(model, list, excludeObjects, options);
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
				}
			}
            // An object inside an interface module is replaced by the nearest ancestor module that
            // is a root interface module. For example, two objects nested under the same root
            // interface module yield one key; if the walk runs out of parents, the entry adds
            // nothing.
            HashSet<EntityKey> exportedModules = new HashSet<EntityKey>();
            foreach (var item in list)
            {
                KBObject kbObject = item.Value.Instance;
                if (kbObject != null)
                {
                    if (kbObject.Module.IsInterface)
                    {
                        //Export Interface Module instead of child interface module
                        while (kbObject != null && !ObjectModuleHelper.IsRootInterfaceModule(kbObject))
                            kbObject = kbObject.Module;
                    }
                    if ((kbObject != null) && (!exportedModules.Contains(kbObject.Key)))
                    {
                        exportedModules.Add(kbObject.Key);
                    }
                }
            }
            return new List<EntityKey>(exportedModules);
		}

        /// <summary>
        /// Depth-first walk that adds referenced objects to objects. With ReferencesTo it reads
        /// GetReferences and follows rel.To; any other depType reads GetReferencesTo and follows
        /// rel.From. Each object is added before its own references are visited, so the ContainsKey
        /// check ends cycles such as A to B to A.
        /// </summary>
        private void LoadReferences(Dictionary<EntityKey, KBObjectWeakReference> objects, KBObjectWeakReference obj, ICollection<EntityKey> excludeObjects, DependencyType depType, DependenciesTypes depTypes)
        {
            IEnumerable<EntityReference> refs = depType == DependencyType.ReferencesTo ?
                obj.Instance.GetReferences() : obj.Instance.GetReferencesTo();
            foreach (EntityReference rel in refs)
            {
                // ReferencesAndDependencies follows every reference, while ReferencesOnly follows
                // only direct references whose link type is not Related.
                if (depTypes == DependenciesTypes.ReferencesAndDependencies ||
                (depTypes == DependenciesTypes.ReferencesOnly && rel.LinkType != (int)ReferenceLinkType.Related && rel.ReferenceType == ReferenceType.Direct))
                {
                    EntityKey ek = (depType == DependencyType.ReferencesTo ? rel.To : rel.From);
                    if (!objects.ContainsKey(ek))
                    {
                        if (excludeObjects == null || !excludeObjects.Contains(ek))
                        {

                            KBObjectWeakReference refObj = GetWeakObj(obj.Instance.Model, ek);
                            if (refObj != null)
                            {
                                // A referenced object in an interface module is replaced by its
                                // root interface module, which is added but not walked further.
                                if (refObj.Instance.Module.IsInterface)
                                {
                                    //Export Interface Module instead of child interface module
                                    KBObject itfModule = refObj.Instance;
                                    while (itfModule != null && !ObjectModuleHelper.IsRootInterfaceModule(itfModule))
                                        itfModule = itfModule.Module;
                                    if ((itfModule != null) && (!objects.ContainsKey(itfModule.Key))
                                        && ((excludeObjects == null)||(!excludeObjects.Contains(itfModule.Key)))
                                    )
                                    {
                                        refObj = new KBObjectWeakReference(itfModule);
                                        objects.Add(refObj.Key, refObj);                                        
                                    }
                                }
                                else
                                {
                                    objects.Add(refObj.Key, refObj);
                                    LoadReferences(objects, refObj, excludeObjects, depType, depTypes);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the key no longer resolves in model, so callers can skip stale keys.
        /// </summary>
        private KBObjectWeakReference GetWeakObj(KBModel model, EntityKey key)
        {
            KBObject obj = KBObject.Get(model, key);
            if (obj == null)
                return null;
            return new KBObjectWeakReference(obj);
        }

        #endregion
    }
}
