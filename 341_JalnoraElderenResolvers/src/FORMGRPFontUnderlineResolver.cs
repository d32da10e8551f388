/*
 * Shows the underline font flag for every control type except radio groups, and applies it only
 * while the context UserMode is 0.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMGRPFontUnderlineResolver : FORMGRPResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Zero from the comparison is the match case; e.g. a radio group returns false here,
            // while a button or edit type falls through to true.
            if (TypedCompareFromContext<int>(propertyBag, "ControlType", (int)ControlTypeValue.ControlRadiogroup) == 0)
            {
                return false;
            }

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<int>(propertyBag, "UserMode", 0) == 0)
            {
                return true;
            }

            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
