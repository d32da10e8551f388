/*
 * Visitor that writes a form type name, converted to a string once at construction, into the
 * FormType property of each FormElement it visits, using the silent setter.
 */
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class SetFormTypeVisitor : IElementVisitor
	{
		string m_FormType;
		public SetFormTypeVisitor(FormType formType)
		{
			m_FormType = formType.ToString();
		}

		#region IElementVisitor Members

		public void EnterVisitor(IElementVisitable element)
		{
		}

		public void Visit(IElementVisitable element)
		{
			FormElement formElement = element as FormElement;
			if ( formElement != null)
			{
				formElement.SilentSetPropertyValue("FormType", m_FormType);
			}
		}

		public void LeaveVisitor(IElementVisitable element)
		{
		}

		#endregion
	}
}
