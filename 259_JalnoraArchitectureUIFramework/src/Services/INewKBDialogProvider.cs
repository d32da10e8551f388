/*
 * Extends INewKBProvider with a name, a description, the dialog's category, detail and editor
 * controls, and a default knowledge base name per item.
 */
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface INewKBDialogProvider : INewKBProvider
    {
        string Name { get; }
        string Description { get; }
        NewKBCategoryControl CategoryControl { get; }
        NewKBDetailControl DetailControl { get; }
        NewKBCustomEditorControl EditorControl { get; }
        string GetDefaultKBName(INewKBItem item);
    }
}
