/*
 * Works out the URL of the current request. Inside a web application, as reported by
 * gamiswebapplication, a POST request yields the Referer header. Any other method yields the
 * domain from gamreturncurrentdomain, then the script name, a '?', and the query string with its
 * gx-no-cache and gxajaxEvt tails cut off. Outside a web application the result stays empty.
 * execute returns the URL through an out argument, executeUdp returns it as its value, and
 * executeSubmit queues the work on a thread pool worker. initialize creates the request object
 * that executePrivate reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamreturncurrenturl : GXProcedure
	{

		public gamreturncurrenturl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamreturncurrenturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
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
			this.AV9CurrentURL = "" ;
			initialize();
			executePrivate();
			aP0_CurrentURL=this.AV9CurrentURL;
			return AV9CurrentURL ;
		}

		public void executeSubmit( out string aP0_CurrentURL )
		{
			gamreturncurrenturl objgamreturncurrenturl;
			objgamreturncurrenturl = new gamreturncurrenturl();
			objgamreturncurrenturl.AV9CurrentURL = "" ;
			objgamreturncurrenturl.context.SetSubmitInitialConfig(context);
			objgamreturncurrenturl.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch ) ), objgamreturncurrenturl);
			aP0_CurrentURL=this.AV9CurrentURL;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamreturncurrenturl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A request counts as POST only inside a web application, so non-web callers skip both
			// branches and get the empty result.
			AV17IsPostMethod = false;
			GXt_boolean1 = AV18isWebApplication;
			new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV18isWebApplication = GXt_boolean1;
			if ( AV18isWebApplication )
			{
				if ( StringUtil.StrCmp(AV10URLExecute.Method, "POST") == 0 )
				{
					AV17IsPostMethod = true;
				}
			}
			if ( AV17IsPostMethod )
			{
				// For a POST, the Referer header is used as the address instead of rebuilding it
				// from this request.
				AV9CurrentURL = AV10URLExecute.GetHeader("Referer");
			}
			else
			{
				if ( AV18isWebApplication )
				{
					new gamreturncurrentdomain(context ).execute( true, out  AV9CurrentURL) ;
					AV15isRuby = false;
					if ( AV15isRuby )
					{
						AV9CurrentURL += AV10URLExecute.ScriptPath;
					}
					AV9CurrentURL += AV10URLExecute.ScriptName;
					AV13QueryString = AV10URLExecute.QueryString;
					AV11Index = 0;
					// If the query holds a gx-no-cache= marker, everything from the last comma
					// onward is dropped; if no comma lies past position 1, the query becomes
					// empty. Example: in 'a=1,gx-no-cache=123' the last comma is at position 4, so
					// positions 1 to 3 give 'a=1'.
					AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gx-no-cache=", 1));
					if ( AV11Index > 0 )
					{
						AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
						if ( AV11Index > 1 )
						{
							AV11Index -= 1;
							AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
						}
						else
						{
							AV13QueryString = "";
						}
					}
					AV11Index = 0;
					// The same cut is applied when a gxajaxEvt marker is present, and it works on
					// the query as already shortened above.
					AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gxajaxEvt", 1));
					if ( AV11Index > 0 )
					{
						AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
						if ( AV11Index > 1 )
						{
							AV11Index -= 1;
							AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
						}
						else
						{
							AV13QueryString = "";
						}
					}
					// The '?' is added even when the query string has ended up empty.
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10URLExecute = new GxHttpRequest( context);
			AV13QueryString = "";
			context.Gx_err = 0;
		}

		private short AV11Index ;
		private string AV13QueryString ;
		private bool AV17IsPostMethod ;
		private bool AV18isWebApplication ;
		private bool GXt_boolean1 ;
		private bool AV15isRuby ;
		private string AV9CurrentURL ;
		private string aP0_CurrentURL ;
		private GxHttpRequest AV10URLExecute ;
	}

}
