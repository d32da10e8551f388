/*
 * Models a page (canvas) node: it deserializes flow starting points and reports as its children
 * only the nodes that UnsectionedChildren yields.
 */
using System.Collections.Generic;
using System.Linq;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class CanvasNode : Node, IDesignFilePage
    {
        public CanvasNode() : base() { 
    }

        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Canvas;

        [JsonProperty("flowStartingPoints", NullValueHandling = NullValueHandling.Ignore)]
        public IList<FlowStartingPoint> FlowStartingPoints { get; set; }

        /// <summary>
        /// Materializes that sequence into a new list on each call.
        /// </summary>
        public override IList<IDesignFileObject> GetChildren()
        {
            return UnsectionedChildren().ToList();
        }

    }
}
