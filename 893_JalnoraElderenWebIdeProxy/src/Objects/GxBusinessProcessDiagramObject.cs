/*
 * Wraps a business process diagram object so the web editor can reach its relevant data and
 * documentation parts. The constructors pass the underlying object to the base class, and
 * DiagramObject casts the stored m_kbo back to the diagram type. The part fields are assigned only
 * in CreateParts, so each part property calls OnBeforeReadPart before returning its field. Get and
 * GetVersion reuse the base lookups and narrow the result with as, which gives null for a missing
 * key or for a different wrapper type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    /// <summary>
    /// Business Process Diagram Source.
    /// </summary>
    public class GxBusinessProcessDiagramObject : GxKBObject
    {
        private GxRelevantDataSetPart m_RelevantDataSetPart;
        private GxDocumentationPart m_DocumentationPart;

        /// <summary>
        /// BusinessProcessDiagramObject 
        /// </summary>
        public GxBusinessProcessDiagramObject():base(null)
        {
        }
        /// <summary>
        /// BusinessProcessDiagramObject 
        /// </summary>
        internal GxBusinessProcessDiagramObject(BusinessProcessDiagramObject diagram)
            : base (diagram)
        {
        }

        internal BusinessProcessDiagramObject DiagramObject
        {
            // This is a hard cast, so a stored object of another type throws InvalidCastException
            // here instead of giving null.
            get { return (BusinessProcessDiagramObject)this.m_kbo; }
        }

        public override PrireNorObjectDefinition Definition
        {
            // The definition is keyed by the underlying diagram type, not by this wrapper type.
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(BusinessProcessDiagramObject)); }
        }

        public GxRelevantDataSetPart RelevantDataSet
        {
            get { OnBeforeReadPart(); return this.m_RelevantDataSetPart; }
        }
        public GxDocumentationPart Documentation
        {
            get { OnBeforeReadPart(); return this.m_DocumentationPart; }
        }


        public GxBusinessProcessDiagramObject Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxBusinessProcessDiagramObject;
        }

        public GxBusinessProcessDiagramObject GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxBusinessProcessDiagramObject;
        }

        public GxKBObject GetAsGxKBObject()
        {
            return this;
        }

        protected override bool CreateParts()
        {
            this.m_DocumentationPart = new GxDocumentationPart(this.DiagramObject.Parts.Get<DocumentationPart>());
            // Unlike the documentation part, the relevant data part also receives this wrapper as
            // its owner.
            this.m_RelevantDataSetPart = new GxRelevantDataSetPart(this.DiagramObject.Parts.Get<RelevantDataCollectionPart>(), this);

            this.AddPart(this.m_RelevantDataSetPart);
            this.AddPart(this.m_DocumentationPart);

            return true;
        }
    }
}
