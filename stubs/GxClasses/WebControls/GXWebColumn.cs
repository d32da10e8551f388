// Stand-in for GeneXus.WebControls.GXWebColumn of GxClasses.dll, the runtime library of the
// generated programs: the properties of one column of a web panel's grid (caption, visibility,
// menu state, …), sent to the page with the grid.
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXWebColumn
	{
		internal JObject Properties { get; } = new JObject();

		public static GXWebColumn GetNew(bool isAjaxCallMode)
		{
			return new GXWebColumn();
		}

		public void AddObjectProperty(string name, object value)
		{
			Properties[name] = GXWebGrid.ToJToken(value);
		}
	}
}
