/*
 * Contract for a model entry that has a settable name and source.
 */
namespace Jalnora.Generators.Metadata.KB.Common
{
    public interface IKBModelSource
    {
        string Name { get; set; }

        string Source { get; set; }
    }
}
