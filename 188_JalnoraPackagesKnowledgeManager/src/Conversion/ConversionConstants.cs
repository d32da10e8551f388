/*
 * Holds a format string that joins two values with a hyphen, for example "A-B".
 */
namespace Jalnora.Packages.KnowledgeManager.Conversion
{
    internal static class ConversionConstants
    {
        public const string OBJECT_REFERENCE = "{0}-{1}"; 
    }
}
