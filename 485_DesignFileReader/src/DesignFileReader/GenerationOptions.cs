/*
 * Holds the settings for one generation run: where output and images are written, which artboards,
 * stencils, images and fonts to process, the style and module names, and flags that switch each
 * kind of generated output on or off. RelativeLayoutTolerance is static, so its value is shared by
 * every instance rather than set per run.
 */
using System.Collections.Generic;
using DesignFileReader.Visitors;

namespace DesignFileReader
{
	public class GenerationOptions
	{
		public GenerationOptions()
		{
		}

		public string OutputFolder { get; set; }
		public static int RelativeLayoutTolerance { get; set; } = 2;
		public string ImagesOutputfolder { get; set; }
		public List<string> Artboards { get; set; }
		public List<string> Stencils { get; set; }
		public List<string> Images { get; set; }
		public List<string> Fonts { get; set; }

		[System.Obsolete("Deprecated, please use Style as needed")]
		public string Theme { get; set; }
		public string Style { get; set;}
		public string Module { get; set; }
		public bool GenerateRelativeLayouts { get; set; }
		public bool GenerateColors { get; set; }
		public bool GenerateMenu { get; set; }
		public bool GenerateImages { get; set; }
		public bool GenerateFonts { get; set; }
		public bool GeneratePanelAsStencils { get; set; }
		public bool GenerateImportForWeb { get; set; }

		public bool GenerateDesignSystem { get; set; }
	}
}
