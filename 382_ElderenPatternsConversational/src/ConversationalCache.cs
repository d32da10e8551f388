/*
 * Builds the list of every conversational pattern instance in a model and keeps it in the current
 * apply-pattern context's bag, so repeated lookups during one apply reuse the same loaded
 * instances.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;

using System.Collections.Generic;

namespace Elderen.Patterns.Conversational
{
    public static class ConversationalCache
    {
        private static string CACHE_KEY
        {
            get { return string.Format("Cache::{0}::AllInstances_Fast", ConversationalPattern.Definition.Name); }
        }

        /// <summary>
        /// With no current apply-pattern context nothing is cached, and every call loads all
        /// instances again.
        /// </summary>
        public static List<ConversationalInstance> AllInstances(KBModel model)
        {
            List<ConversationalInstance> list = null;

            object o;

            // Uso o cache sem verificar a versão do KB porque normalmente geramos o texto codificando com o cache... 
            if (ApplyPatternContext.Current != null && ApplyPatternContext.Current.Bag.TryGetValue(CACHE_KEY, out o))
                list = (List<ConversationalInstance>)o;

            if (list == null)
            {
                list = new List<ConversationalInstance>();
                foreach (PatternInstance instance in PatternInstance.GetInstances(model, ConversationalPattern.Definition, PatternInstance.OpenOptions.Default))
                {
                    ConversationalInstance conversational = ConversationalInstance.FastLoad(instance);

                    list.Add(conversational);
                }

                // The list is stored under the pattern-specific key only when a context exists to
                // hold it.
                if (ApplyPatternContext.Current != null)
                    ApplyPatternContext.Current.Bag.Add(CACHE_KEY, list);
            }          
            // Returns a new list over the cached elements, so callers can add or remove items
            // without changing the cached list; the instance objects themselves are shared.
            return new List<ConversationalInstance>(list);

        }
    }
}
