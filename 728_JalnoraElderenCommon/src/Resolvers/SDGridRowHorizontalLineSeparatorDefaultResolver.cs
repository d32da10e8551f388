/*
 * Defaults ThemeHorizontalLineClassReference to true when GetParent returns null for it.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
    public class SDGridRowHorizontalLineSeparatorDefaultResolver : ThemeStyleParentDefaultResolver
    {
        public SDGridRowHorizontalLineSeparatorDefaultResolver() : base("ThemeHorizontalLineClassReference", true) { }
    }
}
