/*
 * Describes a loaded design document: name, source path, preview, referenced images and fonts,
 * shared layer, text and color styles, and top-level visitable nodes.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DesignFileReader.Interfaces
{
    public interface IDesignFile
    {
        string Name { get; set; }
        string OriginalPath { get; set; }
        Image Preview { get; set; } 

        HashSet<string> InternalImages { get; }

        HashSet<string> InternalFonts { get; }


        IEnumerable<ILayerStyle> GetLayerStyles();
        IEnumerable<ITextStyle> GetTextStyles();
        IEnumerable<IColorStyle> GetColorStyles();

        IList<IVisitable> GetVisitables();
    }
}
