/*
 * Wraps a user control for the web IDE proxy, exposing its properties, screen template and
 * documentation as proxy parts. CreateParts builds the three wrappers from the underlying
 * UserControl and registers them. Each getter calls OnBeforeReadPart and returns its stored field,
 * which is null before CreateParts runs.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxUserControl : GxKBObject
    {
        public GxUserControl(UserControl obj)
            : base(obj)
        { }

        public GxUserControl()
        {
        }

        /// <summary>
        /// Null when the wrapped object is not a UserControl.
        /// </summary>
        private UserControl m_userControl { get { return m_kbo as UserControl; } }

        /// <summary>
        /// Returns null if the entity under key is not a GxUserControl.
        /// </summary>
        public new GxUserControl Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxUserControl;
        }

        public new GxUserControl GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxUserControl;
        }

        private GxScreenTemplatePart m_screenTemplatePart;
        private GxUserControlPropertiesPart m_propertiesPart;
        private GxDocumentationPart m_documentationPart;


        public GxUserControlPropertiesPart UCProperties
        {
            get
            {
                OnBeforeReadPart();
                return this.m_propertiesPart;
            }
        }

        public GxScreenTemplatePart ScreenTemplate
        {
            get
            {
                OnBeforeReadPart();
                return this.m_screenTemplatePart;
            }
        }

        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return this.m_documentationPart;
            }
        }

        protected override bool CreateParts()
        {
            m_screenTemplatePart = new GxScreenTemplatePart(m_userControl.UserControlScreenTemplatePart);
            m_documentationPart = new GxDocumentationPart(m_userControl.Documentation);
            m_propertiesPart = new GxUserControlPropertiesPart(m_userControl.UserControlPropertiesPart);
            // Registration order is documentation, screen template, properties, which differs from
            // both the field order and the construction order above.
            AddPart(m_documentationPart);
            AddPart(m_screenTemplatePart);
            AddPart(m_propertiesPart);
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                // The definition is looked up by the UserControl type itself.
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(UserControl));
            }
        }
        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
