// Stand-in for GeneXus.Http.GXWebComponent of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated web components, panels drawn inside another page under a
// prefix, or served alone when the page asks for one ("dyncomponent").
using System;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public abstract class GXWebComponent : GXHttpHandler, IHttpHandler
	{
		bool justCreated;
		bool urlCreated;

		/// <summary>The name the holding page gives the component.</summary>
		public string Name { get; set; } = string.Empty;

		/// <summary>Whether the component asks its caller to be signed in (a component overrides it).</summary>
		protected virtual bool IntegratedSecurityEnabled => false;
		protected virtual GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityLow;
		protected virtual string IntegratedSecurityPermissionName => string.Empty;

		/// <summary>A component without integrated security runs; one with it is refused (401),
		/// since this stand-in has no security server to check the caller's session against.</summary>
		public new void ProcessRequest(HttpContext httpContext)
		{
			if (IntegratedSecurityEnabled)
			{
				httpContext.Response.StatusCode = 401;
				return;
			}
			urlCreated = true;
			base.ProcessRequest(httpContext);
		}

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
		public bool IsUrlCreated() => urlCreated;

		/// <summary>The component of that name in the namespace (the generated class, named in lower
		/// case), made with the arguments; a page whose slot names none gets the empty component.</summary>
		public GXWebComponent getWebComponent(Type caller, string nameSpace, string name, object[] args)
		{
			if (string.IsNullOrEmpty(name))
				return new GXNullWebComponent();
			Type type = caller.Assembly.GetType(nameSpace + "." + name.ToLowerInvariant(), true);
			return (GXWebComponent)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.Instance, null, args, null);
		}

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
