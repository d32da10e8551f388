/*
 * Wraps an SDT knowledge-base object and exposes its structure and documentation as parts, along
 * with its property definition. The part fields are filled only by CreateParts, and each part
 * getter calls OnBeforeReadPart before returning its field. Get and GetVersion hide the base
 * methods and narrow the result to GxSdt.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxSdt : GxKBObject
    {
        GxSDTStructurePart m_part;
        GxDocumentationPart m_documentationPart;

        internal GxSdt(Jalnora.Elderen.Common.Objects.SDT obj)
            : base(obj)
        {

        }

        public GxSdt()
            : base(null)
        {

        }


        Jalnora.Elderen.Common.Objects.SDT m_sdt
        {
            get
            {
                // The `as` cast gives null when the wrapped object is missing or is not an SDT.
                return m_kbo as Jalnora.Elderen.Common.Objects.SDT;
            }
        }

        public new GxSdt Get(GxKBModel model, GxEntityKey key)
        {
            // A base result of another type becomes null through the `as` cast instead of raising
            // an exception.
            return base.Get(model, key) as GxSdt;
        }

        public new GxSdt GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxSdt;
        }

        public GxSDTStructurePart Structure
        {
            get
            {
                OnBeforeReadPart();
                return m_part;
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


        /// <summary>
        /// Unlike the documentation part, the structure part also receives this wrapper.
        /// </summary>
        protected override bool CreateParts()
        {
            // structure part
            m_part = new GxSDTStructurePart(m_sdt.SDTStructure, this);
            // documentation part
            m_documentationPart = new GxDocumentationPart(m_sdt.Documentation);

            // Both parts are registered in structure, then documentation order, and the method
            // reports success without any condition.
            AddPart(m_part);

            AddPart(m_documentationPart);
            return true;
        }

        public override PrireNorObjectDefinition Definition
        {
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.SDT)); }
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
