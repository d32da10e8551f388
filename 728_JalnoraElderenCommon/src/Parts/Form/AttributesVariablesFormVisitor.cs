/*
 * Collects the attribute or variable references bound to form elements by visiting the canvas of
 * each form definition in the document. Both entry points share one Visit method. Each sets
 * m_Controls and m_CurrentListByForm before handing the visitor to the canvases, and Visit appends
 * to whichever list is non-null. Callers get either one flat list or one list per form definition.
 */
using Jalnora.Elderen.Common.Parts.Form.DOM;
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class AttributesVariablesFormVisitor : IElementVisitor
	{
		private FormDocument m_Document;
		private IList<AttributeVariableReference> m_Controls;
		private IList<AttributeVariableReference> m_CurrentListByForm;
		private IDictionary<FormDefinition, IList<AttributeVariableReference>> m_ControlsByForm;

		public AttributesVariablesFormVisitor(WinFormPart document)
		{
			m_Document = document.MyDocument;
		}
		public IList<AttributeVariableReference> GetAttributesVariables()
		{
			// Flat mode: a fresh list and no per-form list, so Visit adds references only here.
			m_Controls = new List<AttributeVariableReference>();
			m_CurrentListByForm = null;

			foreach (FormDefinition nextDefinition in m_Document.Definitions.Values)
				if (nextDefinition.Canvas != null)
					nextDefinition.Canvas.Accept(this);

			return m_Controls;
		}

		public IDictionary<FormDefinition, IList<AttributeVariableReference>> GetAttributesVariablesByForm()
		{
			// Per-form mode: the flat list is cleared so Visit fills only the current form's list,
			// which is replaced before each definition's canvas is visited.
			m_Controls = null;
			m_ControlsByForm = new Dictionary<FormDefinition, IList<AttributeVariableReference>>();

			foreach (FormDefinition nextDefinition in m_Document.Definitions.Values)
			{
				if (nextDefinition.Canvas != null)
				{
					m_CurrentListByForm = new List<AttributeVariableReference>();
					m_ControlsByForm.Add(nextDefinition, m_CurrentListByForm);
					nextDefinition.Canvas.Accept(this);
				}
			}

			return m_ControlsByForm;
		}

		public void EnterVisitor(IElementVisitable element)
		{
		}

		public void Visit(IElementVisitable element)
		{
			Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference avr = null;

			// Only attribute elements and grid columns carry a reference; any other element, or
			// one whose Attribute is null, adds nothing.
			if (element is Jalnora.Elderen.Common.Parts.Form.DOM.AttributeElement)
			{
				avr = ((Jalnora.Elderen.Common.Parts.Form.DOM.AttributeElement)element).Attribute;
			}
			else if (element is GridColumnElement)
			{
				avr = ((Jalnora.Elderen.Common.Parts.Form.DOM.GridColumnElement)element).Attribute;
			}
			if (avr != null)
			{
				if (m_Controls != null)
				{
					m_Controls.Add(avr);
				}
				if (m_CurrentListByForm != null)
				{
					m_CurrentListByForm.Add(avr);
				}
			}
		}

		public void LeaveVisitor(IElementVisitable element)
		{
		}
	}
}
