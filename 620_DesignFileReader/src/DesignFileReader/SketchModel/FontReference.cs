/*
 * Describes a font the document refers to by family, file name, an options number and PostScript
 * names; the font data is held as a PageRef-shaped reference object rather than inline.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
    public class FontReference
    {
		[JsonProperty("_class")]
		public string Class { get; set; } = "fontReference";
		[JsonProperty("do_objectID")]
		public string DoObjectID { get; set; }

		[JsonProperty("fontFamilyName")]
		public string FontFamilyName { get; set; }

		[JsonProperty("fontFileName")]
		public string FontFileName { get; set; }

		[JsonProperty("options")]
		public long Options { get; set; }

		[JsonProperty("postscriptNames")]
		public List<string> PostscriptNames { get; set; }

		[JsonProperty("fontData")]
		public PageRef FontData { get; set; }
    }
}
