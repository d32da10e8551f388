// Stand-in for GeneXus.HttpHandlerFactory.HandlerFactory of GxClasses.dll, the runtime library of the
// generated programs: the ASP.NET handler factory that maps a URL to the generated class serving it
// ("…/name.aspx" → GeneXus.Programs.name, "…/rest/a/name" → GeneXus.Programs.a.name_services; the
// namespace is the application's AppMainNamespace setting, GeneXus.Programs by default).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Compilation;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.HttpHandlerFactory
{
	public class HandlerFactory : IHttpHandlerFactory
	{
		static readonly string Programs = (Config.GetValueOf("AppMainNamespace", out string main) ? main : "GeneXus.Programs") + ".";

		public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
		{
			string path = context.Request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
			if (path.StartsWith("rest/", StringComparison.OrdinalIgnoreCase))
			{
				Type service = FindType(Programs + path.Substring(5).Replace('/', '.') + "_services");
				if (service != null && typeof(GxRestService).IsAssignableFrom(service))
					return new RestHandler(service);
			}
			else if (path.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase))
			{
				Type page = FindType(Programs + path.Substring(0, path.Length - 5).Replace('/', '.'));
				if (page != null && typeof(IHttpHandler).IsAssignableFrom(page))
					return (IHttpHandler)Activator.CreateInstance(page);
			}
			throw new HttpException(404, "No program serves " + url);
		}

		public void ReleaseHandler(IHttpHandler handler)
		{
		}

		/// <summary>The class of that name (the generated names are lower-case) in the application's
		/// assemblies, which are loaded first (the bin folder's are not loaded until asked for).</summary>
		static Type FindType(string name)
		{
			BuildManager.GetReferencedAssemblies();
			return ClassLoader.FindType(string.Empty, name);
		}

		/// <summary>Runs the service's [WebInvoke] method with the request's wrapped JSON body bound to its
		/// in-parameters by name, and answers its out-parameters as one JSON object by name.</summary>
		class RestHandler : IHttpHandler, IRequiresSessionState
		{
			readonly Type service;

			public RestHandler(Type service)
			{
				this.service = service;
			}

			public bool IsReusable => false;

			public void ProcessRequest(HttpContext context)
			{
				MethodInfo method = service.GetMethods().FirstOrDefault(m => m.GetCustomAttribute<WebInvokeAttribute>() != null);
				WebInvokeAttribute invoke = method?.GetCustomAttribute<WebInvokeAttribute>();
				if (invoke == null || !string.Equals(invoke.Method ?? "POST", context.Request.HttpMethod, StringComparison.OrdinalIgnoreCase))
				{
					context.Response.StatusCode = 405;
					return;
				}
				string text = new StreamReader(context.Request.InputStream).ReadToEnd();
				JObject body = text.Trim().Length == 0 ? new JObject() : JObject.Parse(text);
				ParameterInfo[] parameters = method.GetParameters();
				object[] args = parameters.Select(p => p.IsOut ? null
					: body.GetValue(p.Name, StringComparison.OrdinalIgnoreCase)?.ToObject(p.ParameterType)
						?? (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : p.ParameterType == typeof(string) ? string.Empty : null)).ToArray();
				method.Invoke(Activator.CreateInstance(service), args);
				if (context.Response.StatusCode != 200)
					return;
				JObject answer = new JObject();
				for (int i = 0; i < parameters.Length; i++)
					if (parameters[i].IsOut)
						answer[parameters[i].Name] = args[i] == null ? JValue.CreateNull() : JToken.FromObject(args[i]);
				context.Response.ContentType = "application/json";
				context.Response.Write(answer.ToString(Formatting.None));
			}
		}
	}
}
