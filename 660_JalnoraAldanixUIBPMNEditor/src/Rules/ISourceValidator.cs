/*
 * Checks a source string, returning a bool and an error message through an out parameter.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    public interface ISourceValidator
    {
        bool Validate(string source, out string errorMessage);
    }
}
