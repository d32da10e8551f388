/*
 * Shared string keys for the editor's name and value columns.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ActivityMetadataEditor
{
    static class EditorColumns
    {
        public const string NAME = "name";
        public const string VALUE = "value";
    }
}
