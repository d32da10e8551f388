/*
 * Defaults ThemeHorizontalLineClassReference to false when GetParent returns null for it.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
    public class SDTableRowHorizontalLineSeparatorDefaultResolver : ThemeStyleParentDefaultResolver
    {
        public SDTableRowHorizontalLineSeparatorDefaultResolver() : base("ThemeHorizontalLineClassReference", false) { }
    }
}
