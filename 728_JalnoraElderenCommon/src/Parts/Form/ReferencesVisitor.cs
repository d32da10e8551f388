/*
 * Collects the entity references of a form part: one for each form class that has a definition,
 * plus those found in the properties of every element the canvas walk visits.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class ReferencesVisitor : IElementVisitor
	{
		#region Members
		private FormDocument m_Document;
		private IList<EntityReference> m_References = new List<EntityReference>();
		#endregion

		#region Constructors
		public ReferencesVisitor(WinFormPart document)
		{
			m_Document = document.MyDocument;
		}
		#endregion

		#region Public Methods
		public IList<EntityReference> GetReferences()
		{
			// Enumerating Definitions runs each definition's read hook before its class reference
			// is added; a definition with no canvas contributes only that class reference.
			foreach (KeyValuePair<int, FormDefinition> pair in m_Document.Definitions)
			{
				m_References.Add(FormClassManager.GetReference(m_Document.Part.Model, m_Document.Part.KBObject.Key, pair.Key));
				if (pair.Value.Canvas != null)
					pair.Value.Canvas.Accept(this);
			}
			return m_References;
		}
		#endregion

		#region IElementVisitor Members

		public void EnterVisitor(IElementVisitable element)
		{
		}

		public void Visit(IElementVisitable element)
		{
			// Only PropertiesObject elements contribute, each through
			// KBObject.GetPropertiesReferences.
			if (element is PropertiesObject)
			{
				foreach (EntityReference entityRef in KBObject.GetPropertiesReferences(m_Document.Part.Model, m_Document.Part.KBObject.Key, element as PropertiesObject))
				{
					m_References.Add(entityRef);
				}
			}
		}

		public void LeaveVisitor(IElementVisitable element)
		{
		}

		#endregion	
	}
}
