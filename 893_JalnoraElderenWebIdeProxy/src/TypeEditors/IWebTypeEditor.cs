/*
 * Web property editors expose a name, a presentation style of none, modal or drop-down, and a
 * string-to-string property map.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.TypeEditors
{
    /// <summary>
    /// Base of any editor.
    /// </summary>
    public interface IWebTypeEditor
    {
        string Name { get; }
        WebEditorStyle EditorStyle { get; }
        Dictionary<string, string> Properties { get; }
    }

    public enum WebEditorStyle
    {
        None,
        Modal,
        DropDown
    }

}
