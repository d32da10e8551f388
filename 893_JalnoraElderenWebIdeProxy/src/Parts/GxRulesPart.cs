/*
 * Exposes a rules part's source text and source references to the web IDE in the same way as the
 * procedure part. It can also hand itself to a PridaNiaPart wrapper, whose SourceType then reports
 * rules.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxRulesPart : GxKBObjectPart, IPridaNiaPart
    {
        #region Private Properties

        List<SourceReference> m_references;

        RulesPart m_part;

        #endregion
     
        #region Constructors

        internal GxRulesPart(RulesPart part)
            : base(part)
        {
            m_part = part;
        }

        public GxRulesPart() : base(null) { }

        #endregion
        #region Public Properties

        public string Source
        {
            get
            {
                // Goes through the SourcePart view of the wrapped RulesPart; setting it writes
                // into the backing part.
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
                    // Filled by PartHelper on first read and reused afterwards, even if Source
                    // changes.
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
            return new PridaNiaPart(this);
        }

        #endregion
    }
}
