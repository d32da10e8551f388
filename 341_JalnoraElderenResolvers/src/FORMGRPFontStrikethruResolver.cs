/*
 * Hides the strikethrough font flag on radio-group controls and lets it apply only when the
 * context UserMode compares equal to 0.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMGRPFontStrikethruResolver : FORMGRPResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A result of 0 means the context ControlType equals the radio-group value, so the
            // flag is hidden; any other control type shows it.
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
