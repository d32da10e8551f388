/*
 * Contract for a cell's placement: integer row and column spans, alignment and flex sizing values
 * as strings, a cell type, a WWCellBounds object, positioning and growth flags, CSS values and an
 * attribute map.
 */
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.TableLayout
{
	public interface AWWCellLayout
	{
        int RowSpan { get; set; }
        int ColSpan { get; set; }
		string HAlign { get; set; }
		string VAlign { get; set; }

        // Flex properties...
        string FlexGrow { get; set; }
        string FlexShrink { get; set; }
        string AlignSelf { get; set; }
        string FlexWidth { get; set; }
        string FlexHeight { get; set; }
        string MinWidth { get; set; }
        string MinHeight { get; set; }
        string MaxWidth { get; set; }
        string MaxHeight { get; set; }

        string CellType { get; set; }
		WWCellBounds CellBounds { get; set; }

        /// <summary>
        /// Absolute and flex positioning are separate flags, and nothing in this contract makes
        /// them exclusive.
        /// </summary>
        bool AbsolutePositioned { get; set; }
        bool FlexPositioned { get; set; }
        bool AutoGrow { get; set; }
        bool Collapses { get; set; }

        List<CssValue> StyleAttribute { get; set; }
        Dictionary<string, string> CustomAttributes { get; set; }
	}
}
