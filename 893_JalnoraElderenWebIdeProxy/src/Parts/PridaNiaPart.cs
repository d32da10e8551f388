/*
 * Gives source-bearing parts one shared view. PridaNiaPart holds any IPridaNiaPart and forwards
 * Source, References and OwnerKey to it. It adds a SourceType string chosen from the wrapped
 * object's concrete class.
 */
using System.Collections.Generic;

using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Architecture.Common.Cache;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class PridaNiaPart
    {
        public static readonly string EVENTS = "events";
        public static readonly string RULES = "rules";
        public static readonly string CONDITIONS = "conditions";
        public static readonly string PROCEDURE = "procedure";
        public static readonly string UNKNOWN = "unknown";

        #region Private Properties

        IPridaNiaPart m_part;

        #endregion

        #region Constructors

        internal PridaNiaPart(IPridaNiaPart part)
        {
            m_part = part;
        }

        public PridaNiaPart() { }

        #endregion

        #region Public Properties

        public string Source
        {
            get
            {
                return m_part.Source;
            }
            set
            {
                m_part.Source = value;
            }
        }

        public List<SourceReference> References
        {
            get
            {
                // The wrapped part's References are read while a ScopedModelObjectCache is open,
                // and the scope is disposed as the getter returns.
                using (new ScopedModelObjectCache())
                {
                    return m_part.References;
                }
            }
        }

        public GxEntityKey OwnerKey
        {
            get
            {
                return m_part.OwnerKey;
            }
        }

        public string SourceType
        {
            get
            {
                // Checked in this order; a GxRulesPart, for example, yields rules, and a type
                // matching none of the four yields unknown.
                if (m_part is GxEventsPart) return EVENTS;
                if (m_part is GxRulesPart) return RULES;
                if (m_part is GxConditionsPart) return CONDITIONS;
                if (m_part is GxProcedurePart) return PROCEDURE;
                return UNKNOWN;
            }
        }

        #endregion
    }
}
