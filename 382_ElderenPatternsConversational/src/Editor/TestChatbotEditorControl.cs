/*
 * Adds nothing of its own to CompositeInstanceEditorControl: its only member is a parameterless
 * constructor that calls the base constructor.
 */
using System.ComponentModel;
using Elderen.Patterns.Conversational.Resources;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Elderen.Common;
using System.Windows.Forms;
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.Patterns.Conversational.Editor
{
    class TestChatbotEditorControl : CompositeInstanceEditorControl
    {
        public TestChatbotEditorControl() : base()
        {
        }

    }
}
