/*
 * Wraps a design system object for the web IDE proxy, exposing its styles, tokens and
 * documentation as proxy parts. CreateParts builds all three wrappers from the underlying
 * DesignSystem and registers them after whatever the base class registers. Each public getter runs
 * OnBeforeReadPart before handing back the stored field.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Common.Collections;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxDesignSystem : GxKBObject
    {
        public GxDesignSystem(DesignSystem obj) : base(obj) { }

        public GxDesignSystem() { }

        /// <summary>
        /// Null when the wrapped object is not a DesignSystem.
        /// </summary>
        private DesignSystem m_DesignSystem
        {
            get { return m_kbo as DesignSystem; }
        }

        public new GxDesignSystem Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxDesignSystem;
        }

        public new GxDesignSystem GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDesignSystem;
        }
        public GxStylesPart Styles
        {
            get
            {
                OnBeforeReadPart();
                return m_stylesPart;
            }
        }

        public GxTokensPart Tokens
        {
            get
            {
                OnBeforeReadPart();
                return m_tokensPart;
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

        private GxStylesPart m_stylesPart;
        private GxTokensPart m_tokensPart;
        private GxDocumentationPart m_documentationPart;

        protected override bool CreateParts()
        {
            // Called first so the parts the base adds stay in the list; this override extends that
            // list instead of starting a new one.
            base.CreateParts();

            var designStyles = m_DesignSystem.DesignStyles;
            m_stylesPart = new GxStylesPart(designStyles, this);

            var designTokens = m_DesignSystem.DesignTokens; ;
            m_tokensPart = new GxTokensPart(designTokens, this);

            KBObjectPart docPart;
            // When the object has no documentation part, an empty GxDocumentationPart is used, so
            // Documentation still yields a part object once CreateParts has run. A found part that
            // is not a DocumentationPart reaches the constructor as null through the as-cast.
            m_documentationPart = m_DesignSystem.Parts.TryGetValue(Jalnora.Elderen.Common.PartType.Documentation, out docPart) ?
                new GxDocumentationPart(docPart as Jalnora.Elderen.Common.Parts.DocumentationPart) : new GxDocumentationPart();

            // Registration order is styles, tokens, documentation.
            AddPart(m_stylesPart);
            AddPart(m_tokensPart);
            AddPart(m_documentationPart);

            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(DesignSystem));
            }
        }

        /// <summary>
        /// Returns null rather than throwing when kbo is some other wrapper type.
        /// </summary>
        public static GxDesignSystem CastFromKbObject(GxKBObject kbo)
        {
            return kbo as GxDesignSystem;
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
