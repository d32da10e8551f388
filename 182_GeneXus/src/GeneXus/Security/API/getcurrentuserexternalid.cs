/*
 * Returns the external id of the user in the current GAM session, or an empty string when that
 * cannot be read. ExecutePrivate first obtains the repository connection; if that reports errors
 * it stops at once. Otherwise it reads the session in "READ" mode with type 1 and takes the
 * external id from the session's user. A failed session read passes its errors to
 * gamsaverepositoryerror and leaves the result empty. execute and executeSubmit clear the output
 * before running, and executeUdp returns the result directly.
 */
using System.Drawing.Imaging;
using System.Security;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class getcurrentuserexternalid : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public getcurrentuserexternalid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Modern",false);
		}

		/// <summary>
		/// Shares the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public getcurrentuserexternalid(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_UserExternalId )
		{
			this.AV16UserExternalId = "" ;
			initialize();
			ExecutePrivate();
			aP0_UserExternalId=this.AV16UserExternalId;
		}

		/// <summary>
		/// Function form of execute: the out argument lands in a field, and the method returns
		/// AV16UserExternalId.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_UserExternalId);
			return AV16UserExternalId ;
		}

		public void executeSubmit( out string aP0_UserExternalId )
		{
			this.AV16UserExternalId = "" ;
			SubmitImpl();
			aP0_UserExternalId=this.AV16UserExternalId;
		}

		protected override void ExecutePrivate( )
		{
			// Cleared first, so every early exit returns an empty string.
			this.AV16UserExternalId = "";
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// Connection errors end the run after cleanup, without reading the session or saving
			// the errors.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// These two SDT fields are the only session parameters set before the read.
			AV13SessionPar.gxTpr_Mode = "READ";
			AV13SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV13SessionPar, out  AV12Session, out  AV11Errors) ;
			// An empty error collection means the session read succeeded and its user is present
			// to read from.
			if ( AV11Errors.Count == 0 )
			{
				AV16UserExternalId = AV12Session.gxTpr_User.gxTpr_Externalid;
			}
			else
			{
				// Read errors are handed to gamsaverepositoryerror, and the caller receives only
				// the empty string.
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16UserExternalId = "" ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13SessionPar = new SdtAPISessionParSDT(context);
			AV12Session = new SdtSessionSDT(context);
		}

		private string AV16UserExternalId ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtAPISessionParSDT AV13SessionPar ;
		private SdtSessionSDT AV12Session ;
		private string aP0_UserExternalId ;
	}

}
