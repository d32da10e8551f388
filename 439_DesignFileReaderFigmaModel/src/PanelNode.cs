/*
 * Artboard-level view of a frame: it is never exported as an image, reports no fixed position, and
 * is built from a FrameNode by copying properties through reflection.
 */
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using DesignFileReader.FigmaModel;
using DesignFileReader.Interfaces;

namespace DesignFileReader.FigmaModel
{
    public class PanelNode : LayerNode, IDesignFileArtboard
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Frame;

        public PanelNode() : base() { }

        public override bool IsExportedAsImage()
        {
            return false;
        }

        [JsonIgnore] // panel position do not depend on parent/siblings in the same way \ 
        public override bool HasFixedPosition => false; // as we need to use the absolute position from document

        /// <summary>
        /// Copies each public writable property of the frame's runtime type that lacks JsonIgnore
        /// (inherited attributes included) onto the same-named property of a new panel. Values are
        /// assigned, not cloned, so lists are shared with the frame; Type is copied too.
        /// </summary>
        public static PanelNode FromFrame(FrameNode frame)
        {
            var panel = new PanelNode();
            var panelProps = panel.GetType();
            var frameProps = frame.GetType();
            var jsonIgnoreType = typeof(JsonIgnoreAttribute);
            var properties =
              from prop in frameProps.GetProperties()
              where prop.CanWrite && !prop.GetCustomAttributes(jsonIgnoreType, true).Any()
              select prop;

            foreach (var prop in properties)
            {
                PropertyInfo targetProp = panelProps.GetProperty(prop.Name);
                var value = prop.GetValue(frame, null);
                targetProp.SetValue(panel, value, null);
            }
            return panel;
        }
    }
}
