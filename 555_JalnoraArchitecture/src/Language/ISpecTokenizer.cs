/*
 * Exposes a settable IgnorePosition flag for a tokenizer.
 */
namespace Jalnora.Architecture.Language
{
    public interface ISpecTokenizer
    {
        bool IgnorePosition { get; set; }
    }
}
