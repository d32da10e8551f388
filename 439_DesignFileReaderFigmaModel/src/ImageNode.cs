/*
 * Image layer exposed as a bitmap. It hides its own fill image from callers and skips visiting
 * when it is the background of its parent.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using System;

namespace DesignFileReader.FigmaModel
{
    public class ImageNode : ShapeNode, IDesignFileBitmap
    {
        /// <summary>
        /// Reads the base class fill image, bypassing the override below that returns null.
        /// </summary>
        [JsonIgnore]
        public string ImageRef { get => base.GetFillImage();  }
        [JsonIgnore]
        public bool IsSlice => false;
        public override string GetFillImage()
        {
            return null;
        }
        /// <summary>
        /// Images that are the background of their parent are not visited; all others visit as
        /// normal.
        /// </summary>
        public override void Accept(IVisitor visitor)
        {
            if (IsBackgroundOf(ParentId))
            {
                return;
            }
            base.Accept(visitor);
        }
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Rectangle;
        public ImageNode() : base() {}
    }
}
