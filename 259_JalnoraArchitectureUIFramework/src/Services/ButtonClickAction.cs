/*
 * Wraps a Windows Forms button as a named UIAction whose Do clicks it through UI Automation's
 * invoke pattern, rather than by calling the button's own click method.
 */
using System.Windows.Automation;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class ButtonClickAction : UIAction
    {
        private Button m_Button;

        public ButtonClickAction(string name, Button button)
        {
            Name = name;
            m_Button = button;  
        }

        public override void Do()
        {
            // Reading Handle creates the button's window handle if it does not exist yet.
            AutomationElement probeElement = AutomationElement.FromHandle(m_Button.Handle);

            // Click the button
            InvokePattern pattern = probeElement.GetCurrentPattern(InvokePattern.Pattern) as InvokePattern;
            pattern.Invoke();
        }
    }
}
