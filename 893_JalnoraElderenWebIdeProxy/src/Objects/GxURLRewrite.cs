/*
 * Wraps a URL rewrite object for the web IDE proxy, exposing its rewrite source, variables and
 * documentation as proxy parts. CreateParts builds the three wrappers from the underlying
 * URLRewrite and registers them in that order. Each getter calls OnBeforeReadPart and then returns
 * the field CreateParts set.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxURLRewrite : GxKBObject
    {
        internal GxURLRewrite(URLRewrite obj)
            : base(obj)
        { }

        public GxURLRewrite()
            : base(null)
        {
        }

        /// <summary>
        /// Null when the wrapped object is not a URLRewrite.
        /// </summary>
        private URLRewrite m_urlrewrite { get { return m_kbo as URLRewrite; } }

        public new GxURLRewrite Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxURLRewrite;
        }

        public new GxURLRewrite GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxURLRewrite;
        }

        private GxUrlRewriteSourcePart m_parturlrewrite;
        private GxVariablesPart m_partvariables;
        private GxDocumentationPart m_documentationPart;

        public GxUrlRewriteSourcePart UrlRewriteSource
        {
            get
            {
                OnBeforeReadPart();
                return this.m_parturlrewrite;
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

        public GxVariablesPart Variables
        {
            get
            {
                OnBeforeReadPart();
                return this.m_partvariables;
            }
        }

        protected override bool CreateParts()
        {
            m_parturlrewrite = new GxUrlRewriteSourcePart(m_urlrewrite.UrlRewriteSource);
            // Of the three parts, only the variables wrapper also receives this object as its
            // owner.
            m_partvariables = new GxVariablesPart(m_urlrewrite.Variables, this);
            m_documentationPart = new GxDocumentationPart(m_urlrewrite.Documentation);
            AddPart(m_parturlrewrite);
            AddPart(m_partvariables);
            AddPart(m_documentationPart);
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                // The property definition is the one cached for the SDT type, not one keyed by
                // URLRewrite.
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(SDT));
            }
        }
        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
