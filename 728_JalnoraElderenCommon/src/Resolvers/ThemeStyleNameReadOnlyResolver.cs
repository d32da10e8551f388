/*
 * Locks the style name unless ThemeStyleCanRename is true; returns an empty, non-null dependency
 * list.
 */
using Jalnora.Common.Properties;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class ThemeStyleNameReadOnlyResolver : IReadOnlyResolver
    {
        public bool IsReadOnly(IPropertyBag properties)
        {
            return !properties.GetPropertyValue<bool>("ThemeStyleCanRename");
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }
    }
   
}
