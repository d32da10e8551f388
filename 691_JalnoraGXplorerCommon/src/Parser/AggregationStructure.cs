namespace Jalnora.GXplorer.Common.Parser
{
    using System.Collections.Generic;
    using Jalnora.Elderen.Common.Objects;

    /// <summary>
    /// Holds the information about an aggregation.
    /// </summary>
    public class AggregationStructure
    {
        /// <summary>
        /// The aggregation type.
        /// </summary>
        public Aggregation Aggregation { get; }
        
        /// <summary>
        /// A list of "By" attributes.
        /// </summary>
        public List<Jalnora.Elderen.Common.Objects.Attribute> ByAttributes { get; set; } = new List<Jalnora.Elderen.Common.Objects.Attribute>();

        /// <summary>
        /// A list of the "By" attributes defined by the type attribute.
        /// </summary>
        public List<Jalnora.Elderen.Common.Objects.Attribute> DefinedByAttributes { get; set; } = new List<Jalnora.Elderen.Common.Objects.Attribute>();

        /// <summary>
        /// The weighted "By" attribute.
        /// </summary>
        public Jalnora.Elderen.Common.Objects.Attribute WeightedByAttribute { get; set; }

        /// <summary>
        /// ByAttributes and DefinedByAttributes start empty and WeightedByAttribute stays null
        /// until set, which callers test to choose unweighted averaging.
        /// </summary>
        public AggregationStructure(Aggregation aggregation)
        {
            Aggregation = aggregation;
        }
    }
}
