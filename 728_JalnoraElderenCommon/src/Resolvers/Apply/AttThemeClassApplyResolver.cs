/*
 * Decides whether a property applies. It is inapplicable only for a variable whose owning part
 * belongs to a Procedure or a DataProvider. It applies in every other case, including bags that
 * are not a PropertyManager, owners that are not variables, and variables with no part.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Apply
{
    public class AttThemeClassApplyResolver : IApplyResolver
    {
        public bool IsApplicable(IPropertyBag properties)
        {
            PropertyManager manager = properties as PropertyManager;
			if(manager != null)
            {
                Variable owner = manager.Owner as Variable;
                if(owner != null)
                {
                    if(owner.Part != null)
                    {
                        return !(owner.Part.KBObject is Procedure) && !(owner.Part.KBObject is DataProvider); 
                    }
                }
            }
            return true;
        }

        public string[] GetDependencies()
        {
            // The empty array means the result depends on no other property value.
            return new string[] { };
        }
    }
}
