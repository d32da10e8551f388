/*
 * Works out the URL of the current page. For a POST in a web application it takes the Referer
 * header. When that gives nothing, it rebuilds the URL from the domain returned by
 * gamreturncurrentdomain, the script name and the query string. A query string that contains
 * "gx-no-cache=" or "gxajaxEvt" is cut back to just before its last comma. Outside a web
 * application the result is an empty string.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Security.Claims;
namespace GeneXus.Security.API
{
	public class gamreturncurrenturl : GXProcedure
	{
		public gamreturncurrenturl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturncurrenturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_CurrentURL )
		{
			this.AV9CurrentURL = "" ;
			initialize();
			executePrivate();
			aP0_CurrentURL=this.AV9CurrentURL;
		}

		public string executeUdp( )
		{
			execute(out aP0_CurrentURL);
			return AV9CurrentURL ;
		}

		public void executeSubmit( out string aP0_CurrentURL )
		{
			gamreturncurrenturl objgamreturncurrenturl;
			objgamreturncurrenturl = new gamreturncurrenturl();
			objgamreturncurrenturl.AV9CurrentURL = "" ;
			objgamreturncurrenturl.context.SetSubmitInitialConfig(context);
			objgamreturncurrenturl.initialize();
			Submit( executePrivateCatch,objgamreturncurrenturl);
			aP0_CurrentURL=this.AV9CurrentURL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamreturncurrenturl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV17IsPostMethod = false;
			GXt_boolean1 = AV18isWebApplication;
			new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV18isWebApplication = GXt_boolean1;
			if ( AV18isWebApplication )
			{
				// The request method is read only for web applications.
				if ( StringUtil.StrCmp(AV10URLExecute.Method, "POST") == 0 )
				{
					AV17IsPostMethod = true;
				}
			}
			if ( AV17IsPostMethod )
			{
				// For a POST, the address of the page that posted the form stands as the current
				// URL.
				AV9CurrentURL = AV10URLExecute.GetHeader("Referer");
			}
			// This rebuild runs both for non-POST requests and for a POST that sent no Referer.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CurrentURL)) )
			{
				if ( AV18isWebApplication )
				{
					// The domain comes back in AV9CurrentURL, and the script name is appended to
					// it with no separator.
					new gamreturncurrentdomain(context ).execute( true, out  AV9CurrentURL) ;
					AV9CurrentURL = AV9CurrentURL + AV10URLExecute.ScriptName;
					AV13QueryString = AV10URLExecute.QueryString;
					AV11Index = 0;
					// StringSearch returns a 1-based position, and 0 when the text is absent.
					AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gx-no-cache=", 1));
					if ( AV11Index > 0 )
					{
						// Example: for "a,b,gx-no-cache=123" the last comma is at position 4, so
						// Index becomes 3 and "a,b" is kept. An index of 1 or less empties the
						// query.
						AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
						if ( AV11Index > 1 )
						{
							AV11Index = (short)(AV11Index-1);
							AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
						}
						else
						{
							AV13QueryString = "";
						}
					}
					AV11Index = 0;
					// This check runs on the query as already cut above, so both markers can
					// shorten it in turn.
					AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gxajaxEvt", 1));
					if ( AV11Index > 0 )
					{
						AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
						if ( AV11Index > 1 )
						{
							AV11Index = (short)(AV11Index-1);
							AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
						}
						else
						{
							AV13QueryString = "";
						}
					}
					// "?" is appended even when the query is empty, which leaves a trailing "?".
					AV9CurrentURL = AV9CurrentURL + "?" + AV13QueryString;
				}
			}
			AV9CurrentURL = StringUtil.Trim( AV9CurrentURL);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9CurrentURL = "";
			// The request object supplies the method, headers, script name and query string that
			// executePrivate reads.
			AV10URLExecute = new GeneXus.Http.Server.GxHttpRequest( context);
			AV13QueryString = "";
		}

		private short AV11Index ;
		private string aP0_CurrentURL ;
		private string AV13QueryString ;
		private string AV9CurrentURL ;
		private bool AV17IsPostMethod ;
		private bool AV18isWebApplication ;
		private bool GXt_boolean1 ;
		private GeneXus.Http.Server.GxHttpRequest AV10URLExecute ;
	}

}
