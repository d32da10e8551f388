// Stand-in for ActiproSoftware.SyntaxEditor.IntelliPrompt, SmartTagPopup and SmartTag (Actipro SyntaxEditor): the editor's
// pop-up helpers. This stand-in shows no smart tag, so none is ever active.
namespace ActiproSoftware.SyntaxEditor
{
    public class IntelliPrompt
    {
        public SmartTagPopup SmartTag { get; } = new SmartTagPopup();
    }

    public class SmartTagPopup
    {
        /// <summary>The smart tag shown now; null when none is.</summary>
        public SmartTag ActiveSmartTag { get; internal set; }
    }

    public class SmartTag
    {
        public SmartTag(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}
