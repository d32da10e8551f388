/*
 * Wraps a work panel object and exposes variables, documentation, Windows form, events, rules and
 * conditions parts. It follows the web panel wrapper, but with a WinForm part in place of the
 * WebForm part, and its CreateParts does not reset m_parts before adding. Each part getter calls
 * OnBeforeReadPart before returning the field that CreateParts sets.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxWorkPanel : GxKBObject
	{
		GxVariablesPart m_variablesPart;
		GxDocumentationPart m_documentationPart;
		GxWinFormPart m_winformPart;
        GxEventsPart m_eventsPart;
        GxRulesPart m_rulesPart;
        GxConditionsPart m_conditionsPart;

		public GxWorkPanel(Jalnora.Elderen.Common.Objects.WorkPanel obj)
			: base(obj)
		{
		}

        /// <summary>
        /// No base constructor is named here, so the base parameterless constructor runs, unlike
        /// the other constructor, which passes the object on.
        /// </summary>
        public GxWorkPanel()
        {

        }

        Jalnora.Elderen.Common.Objects.WorkPanel m_workPanel
        {
            get
            {
                // Null when the wrapped object is missing or is not a WorkPanel.
                return m_kbo as Jalnora.Elderen.Common.Objects.WorkPanel;
            }
        }
        public new GxWorkPanel Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxWorkPanel;
        }

        public new GxWorkPanel GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxWorkPanel;
        }

        public GxVariablesPart Variables
		{
			get
			{
				OnBeforeReadPart();
				return m_variablesPart;
			}
		}
		public GxDocumentationPart Documentation
		{
			get
			{
				OnBeforeReadPart();
				return m_documentationPart;
			}
		}
        public GxEventsPart Events
        {
            get
            {
                OnBeforeReadPart();
                return m_eventsPart;
            }
        }
        public GxWinFormPart WinForm
		{
			get
			{
				OnBeforeReadPart();
				return m_winformPart;
			}
		}

        public GxConditionsPart Conditions
        {
            get
            {
                OnBeforeReadPart();
                return m_conditionsPart;
            }
        }
        public GxRulesPart Rules
        {
            get
            {
                OnBeforeReadPart();
                return m_rulesPart;
            }
        }

        protected override bool CreateParts()
		{
			// variables part.
			m_variablesPart = new GxVariablesPart(m_workPanel.Variables, this);
			// documentation part
			m_documentationPart = new GxDocumentationPart(m_workPanel.Documentation);
            // WinForm part
            m_winformPart = new GxWinFormPart(m_workPanel.WinForm, this);
            // The events, rules and conditions parts are built from their source alone, while the
            // variables and WinForm parts also receive this wrapper.
            m_eventsPart = new GxEventsPart(m_workPanel.Events);
            m_rulesPart = new GxRulesPart(m_workPanel.Rules);
            m_conditionsPart = new GxConditionsPart(m_workPanel.Conditions);
            // Add parts
            AddPart(m_variablesPart);
			AddPart(m_documentationPart);
            AddPart(m_winformPart);
            AddPart(m_eventsPart);
            AddPart(m_rulesPart);
            AddPart(m_conditionsPart);
            // Success is reported without any condition once all six parts are added.
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            // The definition comes from the shared cache, keyed by the WorkPanel type.
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.WorkPanel)); }
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
