/*
 * Adds an empty init_web_controls method to the partial wfworkwithdocuments page class, so calling
 * it does nothing.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;

namespace GXflow.Programs{
	public partial class wfworkwithdocuments : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected  void init_web_controls()
     	{
	  	}
	}
}
