/*
 * Slice node exposed as a path, rectangle and bitmap; it always reports itself as a slice.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class SliceNode : Node, IDesignFileShapePath, IDesignFileRectangle, IDesignFileBitmap
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Slice;

        /// <summary>
        /// Uses Name as the image reference when the node is exported as an image, else null.
        /// </summary>
        public string ImageRef
        {
            get { return IsExportedAsImage() ? Name : null; }
        }

        [JsonIgnore]
        public  bool IsSlice { get { return true; } }
    }
}
