/*
 * Always shows the property. Both the class and IsVisible carry Obsolete with the error flag set,
 * so any code referencing them fails to compile.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    [Obsolete("This class is going to be unaccessible on following versions.", true)]
    public class HasUITestsVisibleResolver : IVisibleResolver
    {
        [Obsolete("Deprecated", true)]
        public bool IsVisible(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
