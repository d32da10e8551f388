/*
 * Adds to the partial class wfdocuments, a GXWebComponent that implements IRequiresSessionState,
 * so ASP.NET gives it read-write session access during each request.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GXflow.Programs
{
	public partial class wfdocuments : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The body is empty, so calling this method changes no state and creates no controls.
		/// </summary>
		protected void init_web_controls()
		{
		}
	}
}
