// Stand-in for GeneXus.Http.HttpAjaxContext of GxClasses.dll, the runtime library of the generated
// programs: what a web page's AJAX answer carries (attribute values, control properties, hidden
// values and commands), given to the client as one JSON object.
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public class HttpAjaxContext
	{
		readonly IGxContext context;
		readonly JObject values = new JObject();
		readonly JObject props = new JObject();
		readonly JObject hiddens = new JObject();
		readonly JArray commands = new JArray();
		readonly JArray components = new JArray();

		public HttpAjaxContext(IGxContext context)
		{
			this.context = context;
		}

		static JToken ToToken(object value)
		{
			if (value is GxUserType sdt)
				return sdt.GetJSONObject();
			if (value is IGxCollection collection)
				return collection.GetJSONObject();
			return value == null ? JValue.CreateNull() : JToken.FromObject(value);
		}

		/// <summary>An attribute's value, by its name with the component's prefix.</summary>
		public void ajax_rsp_assign_attri(string prefix, bool isMasterPage, string name, object value)
		{
			values[prefix + name] = ToToken(value);
		}

		public void ajax_rsp_assign_sdt_attri(string prefix, bool isMasterPage, string name, object sdt)
		{
			values[prefix + name] = ToToken(sdt);
		}

		public void ajax_rsp_assign_prop(string prefix, bool isMasterPage, string control, string property, string value)
		{
			JObject controlProps = props[prefix + control] as JObject;
			if (controlProps == null)
				props[prefix + control] = controlProps = new JObject();
			controlProps[property] = value;
		}

		/// <summary>A property of a user control (a control drawn by its script on the client),
		/// given with the other controls' properties.</summary>
		public void ajax_rsp_assign_uc_prop(string prefix, bool isMasterPage, string control, string property, string value)
		{
			ajax_rsp_assign_prop(prefix, isMasterPage, control, property, value);
		}

		public void ajax_rsp_assign_hidden(string name, string value)
		{
			hiddens[name] = value;
		}

		/// <summary>A structure kept in the page: a hidden value holding its JSON (read back by
		/// cgiGet on the next post).</summary>
		public void ajax_rsp_assign_hidden_sdt(string name, object sdt)
		{
			GxWebStd.gx_hidden_field(context, name, ToToken(sdt).ToString(Newtonsoft.Json.Formatting.None));
		}

		public void AddCommand(string name, string value)
		{
			commands.Add(new JObject { [name] = value });
		}

		/// <summary>The attribute values, for the page's state.</summary>
		public JObject Values => values;

		/// <summary>The page's hidden values.</summary>
		public JObject Hiddens => hiddens;

		public string ToJSON()
		{
			return new JObject { ["gxValues"] = values, ["gxProps"] = props, ["gxHiddens"] = hiddens, ["gxCommands"] = commands, ["gxComponents"] = components, ["gxGrids"] = grids }.ToString(Newtonsoft.Json.Formatting.None);
		}

		/// <summary>A component drawn alone ("dyncomponent"): the answer names it by its prefix.</summary>
		public void ajax_rspStartCmp(string prefix)
		{
			components.Add(prefix);
		}

		public void ajax_rspEndCmp()
		{
		}

		readonly JObject grids = new JObject();

		/// <summary>A grid of the page, by its name with the component's prefix: its properties,
		/// columns and rows, given in the answer's gxGrids.</summary>
		public void ajax_rsp_assign_grid(string name, GXWebGrid grid)
		{
			grids[name] = JObject.Parse(grid.ToJavascriptSource());
		}
	}
}
