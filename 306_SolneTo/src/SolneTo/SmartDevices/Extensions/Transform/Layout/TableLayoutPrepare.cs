/*
 * Converts table definitions into their CSS layout form according to TableType and normalizes each
 * table's background. Cells get flex or absolute positioning transforms, default centring when
 * they hold an image and a long-content fade flag. Each visit works only on the object passed in,
 * and no state is kept between visits.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;


namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
    public class TableLayoutPrepare : MetadataVisitor
    {
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool bret = false;
            oOut = o;
            if (o is ATableDefinition)
            {
                ATableDefinition tableData = (o as ATableDefinition);
                // Any other TableType is left untransformed, but its background is still
                // normalized below.
                if (tableData.TableType == "Tabular")
                {
                    TabularTableLayoutHelpers.TransformTable(tableData);
                }
                else if (tableData.TableType == "Absolute")
                {
                    AbsoluteTableLayoutHelpers.TransformTable(tableData);
                }
                else if (tableData.TableType == "Flex")
                {
                    FlexTableLayoutHelpers.TransformTable(tableData);
                }
                
                // After this step the background is either an image name returned by ToImageName
                // or null, never an empty string.
                if (string.IsNullOrEmpty(tableData.Background))
                {
                    tableData.Background = null;
                }
                else
                {
                    string backgroundImageFullName = MetadataVariablesManager.ToImageName(tableData.Background);

                    if (string.IsNullOrEmpty(backgroundImageFullName))
                    {
                        tableData.Background = null;
                    }
                    else
                    {
                        tableData.Background = backgroundImageFullName;
                    }
                }
            }
            else if (o is AWWCellLayout)
            {
                AWWCellLayout cellData = o as AWWCellLayout;
                // If both flags are set, the flex transform wins and the absolute one is skipped.
                if (cellData.FlexPositioned)
                {
                    FlexTableLayoutHelpers.TransformTableCell(cellData);
                }
                else if (cellData.AbsolutePositioned)
                {
                    AbsoluteTableLayoutHelpers.TransformTableCell(cellData);
                }
                // Only empty or "Default" alignments are replaced, with "Center" and "Middle";
                // explicit alignments are kept.
                if (TableLayoutHelpers.IsImageControlCell(cellData))
                {
                    //NOTE: Image should be centered by default.
                    cellData.HAlign = string.IsNullOrEmpty(cellData.HAlign) || cellData.HAlign == "Default" ? "Center" : cellData.HAlign;
                    cellData.VAlign = string.IsNullOrEmpty(cellData.VAlign) || cellData.VAlign == "Default" ? "Middle" : cellData.VAlign;
                }

                // Recomputed on every visit, so it overwrites any value set earlier.
                cellData.ShowContentFade = TableLayoutHelpers.ShouldAddLongContentFade(cellData);
            }

            return bret;
        }
    }
}
