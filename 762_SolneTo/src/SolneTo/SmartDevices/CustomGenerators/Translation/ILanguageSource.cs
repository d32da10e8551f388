/*
 * A named source that returns the LanguageItem for a given id.
 */
namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
    internal interface ILanguageSource
    {
        string Name { get; }
        LanguageItem GetItem(string id);
    }
}
