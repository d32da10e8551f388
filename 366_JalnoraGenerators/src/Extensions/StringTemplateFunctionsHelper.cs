/*
 * Produces the function dictionary that templates receive as "gx", by creating the named runtime
 * class or falling back to the standard StringTemplateFunctions set.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Helpers.StringTemplate;

namespace Jalnora.Generators.Extensions
{
    public class StringTemplateFunctionsHelper
    {
        /// <summary>
        /// Falls back when the name is empty or when loading or construction throws. A type that
        /// loads but is not an IDictionary&lt;string, object&gt; gives null.
        /// </summary>
        public static IDictionary<string, object> Create(string runtimeClass)
        {
            if ((string.IsNullOrEmpty(runtimeClass
                ))) { return new StringTemplateFunctions(); }
            try
            {
                Type t = TypeLoader.GetType(runtimeClass);
                return Activator.CreateInstance(t) as IDictionary<string, object>;
            }
            catch
            {
                return new StringTemplateFunctions();
            }
        }
        
    }
}
