/*
 * Location descriptors for a form part: WinFormPosition names a form class, and WinControlPosition
 * adds a control name on top of it.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class WinControlPosition : WinFormPosition
	{
		readonly string m_ControlName;
		public WinControlPosition(WinFormPart part, FormClass formClass, string controlName)
			: base(part, formClass)
		{
			m_ControlName = controlName;
		}

		public string ControlName { get { return m_ControlName; } }

		public override string ToString()
		{
			// The control text wraps the base form text, so it carries both the control name and
			// the form class name.
			return Messages.FormatControlPosition(m_ControlName, base.ToString());
		}
	}

	public class WinFormPosition : KBObjectPosition
	{
		readonly FormClass m_FormClass;
		public WinFormPosition(WinFormPart part, FormClass formClass)
			: base(part)
		{
			m_FormClass = formClass;
		}

		public FormClass FormClass { get { return m_FormClass; } }

		public override string ToString()
		{
			return Messages.FormatWinFormPosition(m_FormClass.Name);
		}
	}
}
