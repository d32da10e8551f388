/*
 * Gathers every element that implements IGxControl from the canvases of all form definitions in
 * the document into one list, in visiting order.
 */
using Jalnora.Elderen.Common.Controls;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class FormControlsVisitor : IElementVisitor
	{
		private FormDocument m_Document;
		private List<IGxControl> m_Controls = new List<IGxControl>();

		public FormControlsVisitor(WinFormPart document)
		{
			m_Document = document.MyDocument;
		}

		/// <summary>
		/// Each call visits all definitions and appends to the list created at construction.
		/// </summary>
		public List<IGxControl> GetControls()
		{
			foreach (FormDefinition next in m_Document.Definitions.Values)
				next.Canvas.Accept(this);

			return m_Controls;
		}

		#region IElementVisitorMembers

		public void EnterVisitor(IElementVisitable element)
		{
		}

		public void Visit(IElementVisitable element)
		{
			if (element is IGxControl)
				m_Controls.Add(element as IGxControl);
		}

		public void LeaveVisitor(IElementVisitable element)
		{
		}
		#endregion
	}
}
