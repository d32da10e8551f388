/*
 * Contract exposing a read-only tooltip string for a tool window.
 */
namespace Jalnora.Architecture.UI.Framework.Controls
{
    public interface IToolWindowTooltip
    {
        string Tooltip { get; }
    }
}
