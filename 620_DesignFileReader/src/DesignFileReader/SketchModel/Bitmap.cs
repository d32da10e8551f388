/*
 * Bitmap layer model: a rectangle that adds image, clipping-mask and nine-slice fields read and
 * written by Json.NET. Through the bitmap interface it gives its image reference and reports that
 * it is not a slice.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public class Bitmap : Rectangle, IDesignFileBitmap
    {
        [JsonProperty("clippingMask", Order = 4)]
        public string ClippingMask { get; set; }

        [JsonProperty("fillReplacesImage", Order = 4)]
        public bool? FillReplacesImage { get; set; }

        [JsonProperty("image", Order = 4)]
        public Image Image { get; set; }

        [JsonProperty("nineSliceCenterRect", Order = 4)]
        public string NineSliceCenterRect { get; set; }

        [JsonProperty("nineSliceScale", Order = 4)]
        public string NineSliceScale { get; set; }

        [JsonIgnore]
        public string ImageRef => Image.Ref;

        [JsonIgnore]
        public bool IsSlice => false;

        /// <summary>
        /// The class tag defaults to "bitmap", replacing the one inherited from Rectangle.
        /// </summary>
        public override string Class { get; set; } = "bitmap";
    }
}
