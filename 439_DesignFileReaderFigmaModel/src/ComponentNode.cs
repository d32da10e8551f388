using System.Linq;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class ComponentNode : LayerNode, IDesignFileSymbolMaster
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Component;

        [JsonIgnore]
        public override int ResizingConstraint => EncryptConstraints(0);

        [JsonIgnore]
        public string FullName
        {
            get
            {
                string name = this.Name;
                if (Root != null && Root.Elements.TryGetValue(this.ParentId, out Node parent))
                {
                    // Variants are named after their set followed by each property value, joined
                    // with underscores.
                    if (parent is ComponentSetNode) // variant
                    {
                        // Prefixing with set name
                        var propValues = name.Split(',').Select(x => x.Split('=').Last().Replace("/", "-").Trim()).Prepend((parent as ComponentSetNode).Name);
                        name = string.Join("_", propValues);
                    }
                }

                return name;
            }
        }

        /// <summary>
        /// The component's node ID doubles as its symbol ID.
        /// </summary>
        [JsonIgnore]
        public string SymbolID { get { return this.Id; } }

        [JsonIgnore] // panel position do not depend on parent/siblings in the same way \ 
        public override bool HasFixedPosition => false; // as we need to use the absolute position from document
    }
}
