/*
 * Carries six values fixed at construction and read back through get-only properties: a return
 * GeneXusType, a default picture string, two aggregation flags, whether a for-each is present, and
 * the GeneXusType tied to that for-each. Nothing here computes them. The class only keeps them
 * together, so one object can be passed or stored instead of six loose values.
 */
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXplorer.Common.Parts
{
    internal class QueryElementCacheForExpressions
    {
        private GeneXusType m_returnGXType;
        private string m_defPicture;
        private bool m_isAggregation;
        private bool m_anyTopLevelAggregation;
        private bool m_hasForEach;
        private GeneXusType m_forEachGXType;

        /// <summary>
        /// Copies each argument into its field as given, with no checks, so a null type or picture
        /// is stored as null.
        /// </summary>
        public QueryElementCacheForExpressions(GeneXusType returnGXType, string defPicture, bool isAggregation, bool anyTopLevelAggregation, bool hasForEach, GeneXusType forEachGXType)
        {
            m_returnGXType = returnGXType;
            m_defPicture = defPicture;
            m_isAggregation = isAggregation;
            m_anyTopLevelAggregation = anyTopLevelAggregation;
            m_hasForEach = hasForEach;
            m_forEachGXType = forEachGXType;
        }

        public GeneXusType ReturnGXType
        {
            get { return m_returnGXType; }
        }
        public string DefPicture
        {
            get { return m_defPicture; }
        }
        public bool IsAggregation
        {
            get { return m_isAggregation; }
        }
        public bool AnyTopLevelAggregation
        {
            get { return m_anyTopLevelAggregation; }
        }
        public bool HasForEach
        {
            get { return m_hasForEach; }
        }
        public GeneXusType ForEachGXType
        {
            get { return m_forEachGXType; }
        }
    }
}
