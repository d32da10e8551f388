// Stand-in for GeneXus.WebControls.GXWebRow of GxClasses.dll, the runtime library of the
// generated programs: one row of a web panel's grid. Each cell keeps the type of its control
// and its value (the control's arguments at the value's index; none for -1), with the render
// properties of its column; the page draws the rows from the grid's data.
using System;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXWebRow
	{
		internal JArray Cells { get; } = new JArray();

		public static GXWebRow GetNew(GeneXus.Application.IGxContext context, GXWebGrid grid)
		{
			return new GXWebRow();
		}

		public void AddColumnProperties(string controlType, int valueIndex, bool isAjaxCallMode, Object[] props)
		{
			var cell = new JObject { ["Type"] = controlType };
			if (valueIndex >= 0 && props != null && valueIndex < props.Length)
				cell["Value"] = GXWebGrid.ToJToken(props[valueIndex]);
			Cells.Add(cell);
		}

		public void AddRenderProperties(GXWebColumn column)
		{
			if (Cells.Count > 0)
				((JObject)Cells[Cells.Count - 1])["Render"] = column.Properties;
		}
	}
}
