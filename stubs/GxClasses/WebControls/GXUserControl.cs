// Stand-in for GeneXus.WebControls.GXUserControl of GxClasses.dll, the runtime library of the
// generated programs: a user control of a web panel, whose properties are sent to the page.
using System.Collections.Generic;

namespace GeneXus.WebControls
{
	public class GXUserControl
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		public void SetProperty(string name, object value) => properties[name] = value;
		public void SendProperty(object context, string componentPrefix, bool isMasterPage, string internalName, string name, string value) => properties[name] = value;
		public object GetProperty(string name) => properties.TryGetValue(name, out object value) ? value : null;
	}
}
