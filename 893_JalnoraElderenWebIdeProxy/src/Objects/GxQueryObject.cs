/*
 * Wraps a query object for the web IDE proxy, exposing its structure, SQL sentence and
 * documentation as proxy parts. CreateParts builds and registers the three wrappers from the
 * underlying QueryObject. Each getter calls OnBeforeReadPart before returning its stored field,
 * which stays null until CreateParts has run. Lookups by key, version or name return the typed
 * wrapper or null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxQueryObject : GxKBObject
    {
        private GxQueryStructurePart m_structurePart;
        private GxQuerySQLSentencePart m_sqlSentencePart;
        private GxDocumentationPart m_documPart;

        public GxQueryObject()
            :base(null)
        {

        }

        internal GxQueryObject(QueryObject obj)
            : base(obj)
        {
        }

        private QueryObject m_query { get { return m_kbo as QueryObject; } }

        public new GxQueryObject Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxQueryObject;
        }

        public new GxQueryObject GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxQueryObject;
        }

        /// <summary>
        /// Resolves the name against the query object type by passing that type's GUID as a string
        /// to the base name-and-type lookup; the as-cast gives null if the result is not a
        /// GxQueryObject.
        /// </summary>
        public new GxQueryObject GetByName(GxKBModel model, string name)
        {
            return Get(model, QueryObject.GuidType().ToString(), name) as GxQueryObject;
        }

        /// <summary>
        /// Appends to the existing part list without calling the base override. Parts are
        /// registered as structure, SQL sentence, documentation, which differs from the
        /// construction order above.
        /// </summary>
        protected override bool CreateParts()
        {
            m_documPart = new GxDocumentationPart(m_query.Documentation);
            m_structurePart = new GxQueryStructurePart(m_query.QueryStructurePart);
            m_sqlSentencePart = new GxQuerySQLSentencePart(m_query.QuerySQLSentencePart);

            AddPart(m_structurePart);
            AddPart(m_sqlSentencePart);
            AddPart(m_documPart);
            return true;
        }

        public GxQueryStructurePart Structure
        {
            get
            {
                OnBeforeReadPart();
                return this.m_structurePart;
            }
        }
        public GxQuerySQLSentencePart SQLSentence
        {
            get
            {
                OnBeforeReadPart();
                return this.m_sqlSentencePart;
            }
        }

        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return this.m_documPart;
            }
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(QueryObject));
            }
        }
        public GxKBObject asGxKBObject()
        {
            return this;
        }
        /// <summary>
        /// An instance method, so it needs a GxQueryObject to be called on; it returns null when
        /// obj is some other wrapper.
        /// </summary>
        public GxQueryObject fromGxKBObject(GxKBObject obj)
        {
            return obj as GxQueryObject;
        }
    }
}
