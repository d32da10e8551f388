// Stand-in for GeneXus.WebControls.GXWebGrid of GxClasses.dll, the runtime library of the
// generated programs: a web panel's grid container. It keeps the grid's properties, its columns
// and the rows the panel adds, and gives them to the page as JSON: the whole grid for the
// script (ToJavascriptSource), the rows' values for the hidden field the page posts back
// (GridValuesHidden).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXWebGrid
	{
		private readonly JObject properties = new JObject();
		private readonly JArray columns = new JArray();
		private readonly JArray rows = new JArray();
		private int wrapped;

		public GXWebGrid(GeneXus.Application.IGxContext context)
		{
		}

		public int PageSize { get; set; }

		public void AddObjectProperty(string name, object value)
		{
			properties[name] = ToJToken(value);
		}

		public void AddColumnProperties(GXWebColumn column)
		{
			columns.Add(column.Properties);
		}

		public void AddRow(GXWebRow row)
		{
			rows.Add(row.Cells);
		}

		public int GetWrapped()
		{
			return wrapped;
		}

		public void SetWrapped(int wrapped)
		{
			this.wrapped = wrapped;
		}

		/// <summary>The rows' values, row by row, as JSON.</summary>
		public string GridValuesHidden()
		{
			var values = new JArray();
			foreach (JArray row in rows)
			{
				var rowValues = new JArray();
				foreach (JObject cell in row)
					rowValues.Add(cell["Value"] ?? JValue.CreateNull());
				values.Add(rowValues);
			}
			return values.ToString(Formatting.None);
		}

		/// <summary>The grid's properties, page size, columns and rows as JSON.</summary>
		public string ToJavascriptSource()
		{
			var grid = (JObject)properties.DeepClone();
			grid["PageSize"] = PageSize;
			grid["Columns"] = columns;
			grid["Rows"] = rows;
			return grid.ToString(Formatting.None);
		}

		internal static JToken ToJToken(object value)
		{
			if (value == null)
				return JValue.CreateNull();
			if (value is string || value is bool || value is System.DateTime || value.GetType().IsPrimitive || value is decimal)
				return new JValue(value);
			return new JValue(value.ToString());
		}
	}
}
