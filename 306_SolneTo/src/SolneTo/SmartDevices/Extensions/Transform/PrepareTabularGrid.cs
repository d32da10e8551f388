using SolneTo.SmartDevices.Extensions.Transform.TabularGrid;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// This class iterates over the component definition and turns tabular grid items into columns to be 
	/// consumed by the code generator. 
	/// </summary>
	public class PrepareTabularGrid : MetadataVisitor
	{
		public PrepareTabularGrid()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			TabularGridDefinition g = o as TabularGridDefinition;
			if (g != null)
			{
				foreach (TabularGridItemDefinition gi in g.Item)
				{
					TabularGridColumnDefinition column = new TabularGridColumnDefinition();
					column.Title = gi.TitleExp;
					column.Class = gi.CustomProperties.ContainsKey("@ColumnClass")? gi.CustomProperties["@ColumnClass"]:null;
					column.Cell.Data = gi;
					// The column title replaces the cell label, so the label is hidden.
					column.Cell.Data.LabelPosition = "None";
					g.Columns.Add(column);
				}
				// Items are cleared once all have been moved into columns.
				g.Item = null;
			}

			return false;
		}

	}
}
