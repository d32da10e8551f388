/*
 * Contract for a tool window that is handed an untyped context object and returns a bool.
 */
namespace Jalnora.Architecture.UI.Framework.Controls
{
    public interface IToolWindowInfo
    {
        bool SetContext(object context);
    }
}
