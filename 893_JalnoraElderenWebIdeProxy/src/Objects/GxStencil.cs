using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    /// <summary>
    /// Wraps a stencil so the web IDE can read its variables, documentation and layout parts.
    /// </summary>
    public class GxStencil : GxKBObject
    {
        private GxVariablesPart m_variablesPart;
        private GxDocumentationPart m_documentationPart;
        private GxStencilLayoutPart m_stencilLayoutPart;

        internal GxStencil(Stencil obj)
            : base(obj)
        { }

        public GxStencil()
            : base(null)
        {
        }

        public new GxStencil Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxStencil;
        }

        public new GxStencil GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxStencil;
        }

        private Stencil m_stencil { get { return m_kbo as Stencil; } }

        public Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart Variables
        {
            get
            {
                OnBeforeReadPart();
                return this.m_variablesPart;
            }
        }

        public Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return this.m_documentationPart;
            }
        }

        public Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart StencilLayout
        {
            get
            {
                OnBeforeReadPart();
                return this.m_stencilLayoutPart;
            }
        }
        

        protected override bool CreateParts()
        {
            // The part list is started over, so only the three parts below are registered.
            m_parts = new List<GxKBObjectPart>();

            m_documentationPart = new GxDocumentationPart(m_stencil.Documentation);
            m_stencilLayoutPart = new GxStencilLayoutPart(m_stencil.StencilLayout, this);

            //Variables part, if there is a pattern defined, get it from the patter elements
#if SD_PANEL_WAITS // not compiled (issue 18): 706's StencilLayoutHandler is not built (issue 15), so the stencil's panel elements are not read
            Dictionary<string, PatternInstanceElement> patternElements = StencilLayoutHandler.LoadPanelElements(m_stencil.StencilLayout.KBObject, 
                                                                                                                m_stencil.StencilLayout.Document);
#endif
            // Stays null when the layout has no panel elements, and GxVariablesPart then receives
            // null.
            Elderen.Common.Parts.VariablesPart gxVariablesPart = null;
#if SD_PANEL_WAITS
            foreach (KeyValuePair<string, PatternInstanceElement> elem in patternElements)
            {
                gxVariablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(elem.Value);
                break;
            }
#endif

           
            m_variablesPart = new GxVariablesPart(gxVariablesPart, this);
            AddPart(m_variablesPart);
            AddPart(m_documentationPart);
            AddPart(m_stencilLayoutPart);
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                // The property definition is the one registered for WebPanel, not a
                // stencil-specific one.
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(WebPanel));
            }
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
