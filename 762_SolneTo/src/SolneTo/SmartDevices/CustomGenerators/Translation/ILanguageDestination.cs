/*
 * Collects LanguageItem entries through Add, with a separate Save step.
 */
namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
    internal interface ILanguageDestination
    {
        void Add(LanguageItem item);
        void Save();
    }
}
