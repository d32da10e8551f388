/*
 * Exposes a procedure's source text and its source references to the web IDE. Through AsSourcePart
 * it hands itself to the PridaNiaPart wrapper shared by the other source-bearing parts.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    /// <summary>
    /// Procedure source part, also exposed through the common PridaNiaPart view.
    /// </summary>
    public class GxProcedurePart : GxKBObjectPart, IPridaNiaPart
    {
        #region Private Properties

        List<SourceReference> m_references;

        ProcedurePart m_part;

        #endregion

        #region Constructors

        internal GxProcedurePart(ProcedurePart part)
            : base(part)
        {
            m_part = part;
        }

        public GxProcedurePart()
            : base(null)
        {
        }

        #endregion
        #region Public Properties

        public string Source
        {
            get
            {
                // Read and written through the SourcePart view of the wrapped ProcedurePart; the
                // setter changes the backing part directly.
                return ((SourcePart)m_part).Source;
            }
            set
            {
                ((SourcePart)m_part).Source = value;
            }
        }

        public List<SourceReference> References
        {
            get
            {
                if (m_references == null)
                {
                    // Computed by PartHelper on the first read only; later reads return this same
                    // list, even after Source has been set.
                    m_references = PartHelper.GetSourceReferences(m_part);
                }
                return m_references;
            }
        }

        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }

        #endregion

        #region Public Methods

        public PridaNiaPart AsSourcePart()
        {
            // Each call returns a new wrapper around this same instance.
            return new PridaNiaPart(this);
        }

        #endregion
    }
}
