/*
 * Holds the key string for a Figma token provider property.
 */
namespace DesignModel
{
    public static class ProviderParameters
    {
        public const string FigmaToken = "Figma Token";
    }
}
