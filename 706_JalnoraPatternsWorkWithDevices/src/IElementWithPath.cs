/*
 * Declares one read-only Path for elements that can report it.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
    public interface IElementWithPath
    {
        string Path { get; }
    }
}
