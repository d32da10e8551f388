using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using System;

namespace DesignFileReader.FigmaModel
{
    /// <summary>
    /// Sticky note, deserialised with type Sticky; its text comes from Characters.
    /// </summary>
    public class StickyNode : FigJamNode
    {
        /// <summary>
        /// Whether stickies are visible for non-authors in block-text mode
        /// </summary>
        [JsonProperty("authorVisible", NullValueHandling = NullValueHandling.Ignore)]
        public bool AuthorVisible { get; set; }
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Sticky;
        public StickyNode() : base() { }
    }

}
