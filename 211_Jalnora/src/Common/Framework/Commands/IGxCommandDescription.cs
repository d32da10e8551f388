/*
 * Contract exposing a read-only name and description string for a command.
 */
namespace Jalnora.Common.Framework.Commands
{
    public interface IGxCommandDescription
    {
        string Name { get; }
        string Description { get; }
    }
}
