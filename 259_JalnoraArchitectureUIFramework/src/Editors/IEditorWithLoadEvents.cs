/*
 * Editor contract with parameterless callbacks for loading start and end.
 */
namespace Jalnora.Architecture.UI.Framework.Editors
{
    public interface IEditorWithLoadEvents
    {
        void OnStartLoading();
        void OnEndLoading();
    }
}
