/*
 * Root document node, exposed as a container; its type comes only from JSON and its full path is
 * always empty.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class DocumentNode : Node, IDesignFileContainer
    {
        public DocumentNode() : base() { }

        [JsonProperty("type")]
        public override NodeType Type { get; set; }
        public override string FullPath { get { return string.Empty; } }
    }
}
