/*
 * Clamps only cells that do not auto-grow, with data cells further limited to read-only controls
 * that are neither user controls nor images.
 */
using System;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

using CommonGenerator.Helpers;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// Class to set line clamping on text blocks and data cells
	/// </summary>
	public class ProcessLineClamp:MetadataVisitor
	{
        /// <summary>
        /// Sets LineClamp for Text Blocks and read-only Data cells
        /// </summary>
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool generateChildren = false;
            oOut = o;

            if (o is WWCellLayout_Textblock)
            {
                WWCellLayout_Textblock cell = o as WWCellLayout_Textblock;
                cell.Textblock.LineClamp = ShouldLineClamp(cell);
            }

            if (o is WWCellLayout_Data)
            {
                WWCellLayout_Data cell = o as WWCellLayout_Data;
                // The Image test is an exact, case-sensitive comparison, so only a ControlType of
                // exactly Image is excluded.
                cell.Data.LineClamp = ShouldLineClamp(cell) && !cell.Data.IsUserControl && cell.Data.IsReadonly && cell.Data.ControlType != "Image";
            }
            
            return generateChildren;
        }

        /// <summary>
        /// A cell that auto-grows is never clamped.
        /// </summary>
        private static bool ShouldLineClamp(SolneTo.SmartDevices.Extensions.Transform.Layout.AWWCellLayout cell)
        {
            return !cell.AutoGrow;
        }
    }
}
