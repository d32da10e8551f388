/*
 * Selects whether a run only generates, only synchronizes, or does all.
 */
namespace Elderen.Packages.BotGenerator.Generators
{

    public enum GenerationOptions
    {
        OnlyGenerate,
        OnlySynchronize,
        All
    }

}
