/*
 * Wraps a Work With Devices SD panel for the web IDE proxy, exposing its pattern part through the
 * shared part machinery. Only the pattern part is cached: CreateParts registers it, and its getter
 * returns the stored field. Every other part property builds a new wrapper over the underlying
 * SDPanel on each read. Rules, events and conditions are read from attributes of the pattern's
 * panel element.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Packages.Patterns;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class CydaRaPanel : GxKBObject
    {
        internal CydaRaPanel(Jalnora.Patterns.WorkWithDevices.Objects.SDPanel obj)
            : base(obj)
        { }

        /// <summary>
        /// Creates an instance whose wrapped object is null; because Get and GetVersion are
        /// instance methods, such an instance can still be used to load a real panel from a model.
        /// </summary>
        public CydaRaPanel()
            : base(null)
        {

        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }

        /// <summary>
        /// Hides the base lookup to return the typed wrapper; the as-cast yields null if the entity
        /// found is not a CydaRaPanel.
        /// </summary>
        public new CydaRaPanel Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as CydaRaPanel;
        }

        public new CydaRaPanel GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as CydaRaPanel;
        }

        /// <summary>
        /// Re-cast from m_kbo on every access rather than stored, and null whenever the wrapped
        /// object is not an SDPanel.
        /// </summary>
        private Jalnora.Patterns.WorkWithDevices.Objects.SDPanel m_sdpanel { get { return m_kbo as Jalnora.Patterns.WorkWithDevices.Objects.SDPanel; } }

        private GxWorkWithDevicesPatternPart m_wwdpatternPart;

        public Jalnora.Elderen.WebIdeProxy.Parts.GxWorkWithDevicesPatternPart WorkWithDevicesPatternPart
        {
            get
            {
                // m_wwdpatternPart is assigned only in CreateParts, so it reads as null until that
                // override has run.
                OnBeforeReadPart();
                return this.m_wwdpatternPart;
            }
        }

        protected override bool CreateParts()
        {
            // The part list is replaced rather than extended, so any parts registered earlier are
            // dropped and the pattern part becomes the only registered part.
            m_parts = new List<GxKBObjectPart>();
            m_wwdpatternPart = new Jalnora.Elderen.WebIdeProxy.Parts.GxWorkWithDevicesPatternPart(m_sdpanel.PatternPart);
            AddPart(m_wwdpatternPart);
            return true;
        }

        /// <summary>
        /// Not cached: each read returns a distinct GxVariablesPart built over the panel's
        /// GetPart() result, with this object as owner.
        /// </summary>
        public GxVariablesPart VariablesPart 
        { 
            get 
            {
                return new GxVariablesPart(
                    (m_kbo as Jalnora.Patterns.WorkWithDevices.Objects.SDPanel).GetPart(),
                    this
                    );
            } 
        }

        public CydaRaPanelLayoutPart LayoutPart
        {
            get
            {
                // The layout wrapper receives the pattern part looked up by type in the panel's
                // part collection and the layout element of PatternPart, plus this object as
                // owner.
                return new CydaRaPanelLayoutPart(
                    m_sdpanel.Parts.Get<Jalnora.Patterns.WorkWithDevices.Parts.WorkWithDevicesPatternPart>(),
                    m_sdpanel.PatternPart.LayoutElement,
                    this);
            }
        }

        public GxRulesPart RulesPart
        {
            get
            {
                return new GxRulesPart(GetRulesPart(m_sdpanel.PatternPart.PanelElement, m_kbo));
            }
        }

        public GxEventsPart EventsPart
        {
            get
            {
                return new GxEventsPart(GetEventsPart(m_sdpanel.PatternPart.PanelElement, m_kbo));
            }
        }

        public GxDocumentationPart DocumentationPart
        {
            get
            {
                return new GxDocumentationPart(m_kbo.Parts.Get<Elderen.Common.Parts.DocumentationPart>());
            }
        }

        public GxConditionsPart ConditionsPart
        {
            get
            {
                return new GxConditionsPart(GetConditionsPart(m_sdpanel.PatternPart.PanelElement, m_kbo));
            }
        }

        /* Retrieve a Source Part from a Pattern Instance, uses a default empty part if doesn't exist */

        static Jalnora.Elderen.Common.Parts.RulesPart GetRulesPart(PatternInstanceElement element, 
                                                    KBObject instance)
        {
            return GetSourcePart<Jalnora.Elderen.Common.Parts.RulesPart>(new Jalnora.Elderen.Common.Parts.RulesPart(instance),
                                                                    element, "rules");
        }

        static Jalnora.Elderen.Common.Parts.ConditionsPart GetConditionsPart(PatternInstanceElement element,
                                            KBObject instance)
        {
            return GetSourcePart<Jalnora.Elderen.Common.Parts.ConditionsPart>(new Jalnora.Elderen.Common.Parts.ConditionsPart(instance),
                                                                    element, "conditions");
        }

        static Jalnora.Elderen.Common.Parts.EventsPart GetEventsPart(PatternInstanceElement element,
                                                    KBObject instance)
        {
            return GetSourcePart<Jalnora.Elderen.Common.Parts.EventsPart>(new Jalnora.Elderen.Common.Parts.EventsPart(instance)
                                                                    , element, "events");
        }

        /// <summary>
        /// The attribute is copied into part.Source only when the element is non-null and the
        /// attribute is not at its default. For example, with "events" set on the element, Source
        /// becomes that string. With a null element, the caller's fresh part comes back unchanged.
        /// </summary>
        static TSourcePart GetSourcePart<TSourcePart>(TSourcePart part, PatternInstanceElement element,
                                                    string property) where TSourcePart : ISource
        {
            if (element != null && !element.Attributes.IsPropertyDefault(property))
            {
                part.Source = element.Attributes.GetPropertyValue<string>(property);
            }
            return part;
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                // The property definition is looked up by the SDPanel type this class wraps.
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Patterns.WorkWithDevices.Objects.SDPanel));
            }
        }

    }
}
