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

		/// <summary>
		/// Writes the control's element: its container, type and name, and its properties as JSON
		/// for the control's script.
		/// </summary>
		public void Render(GeneXus.Application.IGxContext context, string controlType, string internalName, string containerName)
		{
			Newtonsoft.Json.Linq.JObject json = new Newtonsoft.Json.Linq.JObject();
			foreach (KeyValuePair<string, object> property in properties)
			{
				object value = property.Value;
				json[property.Key] = value is GeneXus.Utils.GxUserType sdt ? sdt.GetJSONObject()
					: value is GeneXus.Utils.IGxCollection collection ? (Newtonsoft.Json.Linq.JToken)collection.GetJSONObject()
					: value == null ? Newtonsoft.Json.Linq.JValue.CreateNull() : Newtonsoft.Json.Linq.JToken.FromObject(value);
			}
			context.WriteHtmlTextNl("<div id=\"" + System.Web.HttpUtility.HtmlAttributeEncode(containerName) + "\" data-gx-control=\"" + System.Web.HttpUtility.HtmlAttributeEncode(controlType)
				+ "\" data-gx-name=\"" + System.Web.HttpUtility.HtmlAttributeEncode(internalName) + "\" data-gx-properties=\"" + System.Web.HttpUtility.HtmlAttributeEncode(json.ToString(Newtonsoft.Json.Formatting.None)) + "\"></div>");
		}
	}
}
