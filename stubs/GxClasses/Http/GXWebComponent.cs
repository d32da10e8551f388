// Stand-in for GeneXus.Http.GXWebComponent of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated web components, panels drawn inside another page under a
// prefix, or served alone when the page asks for one ("dyncomponent").
using System;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public abstract class GXWebComponent : GXHttpHandler
	{
		bool justCreated;

		/// <summary>The name the holding page gives the component.</summary>
		public string Name { get; set; } = string.Empty;

		public abstract void SetPrefix(string sPPrefix);
		public virtual void componentbind(object[] obj) { }
		public virtual void componentrestorestate(string sPPrefix, string sPSFPrefix) { }
		public virtual void componentprepare(object[] obj) { }
		public virtual void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt) { }
		public virtual void componentstart() { }
		public virtual void componentdraw() { }
		public virtual void componentjscripts() { }
		public virtual void componentthemes() { }
		public virtual string getstring(string sGXControl) => string.Empty;

		/// <summary>Readies a component the page has just made: its objects and its initial values.</summary>
		public void ComponentInit()
		{
			createObjects();
			initialize();
		}

		/// <summary>Marks the component as made in this request (its values come from its caller,
		/// not from a post).</summary>
		public void setjustcreated() => justCreated = true;
		public bool GetJustCreated() => justCreated;

		/// <summary>Whether the component was made from its URL (a "dyncomponent" request), whose
		/// parameters bind to no control of a holding page.</summary>
		public bool IsUrlCreated() => IsMain;

		/// <summary>Records the component on the page (hidden GX_CMP_OBJS of the page's answer).</summary>
		public void AddComponentObject(string prefix, string name)
		{
			context.httpAjaxContext.ajax_rsp_assign_hidden("GX_CMP_OBJS_" + prefix, name);
		}

		/// <summary>Keeps the component's messages in the page's answer, under its prefix.</summary>
		public void SaveComponentMsgList(string prefix)
		{
			context.httpAjaxContext.ajax_rsp_assign_hidden(prefix + "GX_MSGLIST", new JArray(context.GX_msglist.ToArray()).ToString(Newtonsoft.Json.Formatting.None));
		}
	}
}
