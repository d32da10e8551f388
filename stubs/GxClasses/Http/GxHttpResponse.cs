// Stand-in for GeneXus.Http.Server.GxHttpResponse of GxClasses.dll, the runtime library of the
// generated programs: the answer the program writes, into the ASP.NET context.
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
	public class GxHttpResponse
	{
		readonly IGxContext context;

		public GxHttpResponse(IGxContext context)
		{
			this.context = context;
		}

		public HttpResponse Response => HttpContext.Current?.Response;

		public void AppendHeader(string name, string value) => Response.AppendHeader(name, value);
		/// <summary>Writes the text to the answer; a program run from the command line has none, and writes it to its output.</summary>
		public void AddString(string text)
		{
			if (Response != null)
				Response.Write(text);
			else
				System.Console.Out.Write(text);
		}
		public void AddFile(string path) => Response.WriteFile(path);
	}
}
