/*
 * Wraps a web panel object and exposes six parts: variables, documentation, web form, events,
 * rules and conditions. CreateParts starts from a fresh m_parts list, builds each part from the
 * wrapped panel and registers it. Each part getter calls OnBeforeReadPart before returning its
 * field. Get and GetVersion hide the base versions and narrow their result to GxWebPanel, giving
 * null for any other type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxWebPanel : GxKBObject
	{
		GxVariablesPart m_variablesPart;
		GxDocumentationPart m_documentationPart;
		GxWebFormPart m_webformPart;
        GxEventsPart m_eventsPart;
        GxRulesPart m_rulesPart;
        GxConditionsPart m_conditionsPart;

        internal GxWebPanel(Jalnora.Elderen.Common.Objects.WebPanel obj)
			: base(obj)
		{
		}

		public GxWebPanel()
			:base(null)
		{
		}
        public new GxWebPanel Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxWebPanel;
        }

        public new GxWebPanel GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxWebPanel;
        }
        Jalnora.Elderen.Common.Objects.WebPanel m_webpanel
        {
            get
            {
                // Null when the wrapped object is missing or is not a WebPanel, and CreateParts
                // reads every part source through it.
                return m_kbo as Jalnora.Elderen.Common.Objects.WebPanel;
            }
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
		public GxWebFormPart WebForm
		{
			get
			{
				OnBeforeReadPart();
				return m_webformPart;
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
        public GxRulesPart Rules
        {
            get
            {
                OnBeforeReadPart();
                return m_rulesPart;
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
        protected override bool CreateParts()
        {
            // Because m_parts is replaced with a new list, parts registered before this call are
            // not kept in it.
            m_parts = new System.Collections.Generic.List<GxKBObjectPart>();
			// variables part.
			m_variablesPart = new GxVariablesPart(m_webpanel.Variables, this);
			// documentation part
			m_documentationPart = new GxDocumentationPart(m_webpanel.Documentation);
			// WebForm part
			m_webformPart = new GxWebFormPart(m_webpanel.WebForm, this);
            // The variables and web form parts also receive this wrapper, but the events, rules
            // and conditions parts, like documentation, are built from their source alone.
            m_eventsPart = new GxEventsPart(m_webpanel.Events);
            m_rulesPart = new GxRulesPart(m_webpanel.Rules);
            m_conditionsPart = new GxConditionsPart(m_webpanel.Conditions);
            // Add parts
            AddPart(m_variablesPart);
			AddPart(m_documentationPart);
			AddPart(m_webformPart);
            AddPart(m_eventsPart);
            AddPart(m_rulesPart);
            AddPart(m_conditionsPart);
            // Success is reported without any condition once all six parts are added.
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            // The definition is looked up in the shared cache by the WebPanel type, not by this
            // wrapper's type.
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.WebPanel)); }
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }

}
