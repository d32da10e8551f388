/*
 * Reads, writes or expires one HTTP cookie chosen by a mode string ("get", "set" or "rem"), and
 * acts only when gamiswebapplication reports a web application. The caller's value string comes
 * back changed: in "get" mode it holds the cookie's value, in the other web-application modes it
 * is trimmed, and when the application is not a web application it is returned as passed. execute
 * copies the arguments into fields, initialize builds a fresh cookie, a response object and
 * today's date, executePrivate does the work and then calls cleanup. executeSubmit runs the same
 * steps on a thread pool thread using a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
	public class gamcookieapi : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, loads the data stores and sets
		/// IsMain, so cleanup will close the connections.
		/// </summary>
		public gamcookieapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls made from another procedure: it shares the caller's context, and
		/// IsMain stays false so cleanup leaves the caller's connections open.
		/// </summary>
		public gamcookieapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP2_String is passed by reference because "get" mode returns the cookie's value through
		/// it. aP4_Errors is only appended to, and only when a "set" of GAMRememberUser fails, so
		/// it must be non-null in that case.
		/// </summary>
		public void execute( string aP0_GAMCookieMode ,
							 string aP1_GAMCookieName ,
							 ref string aP2_String ,
							 DateTime aP3_Date ,
							 ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12GAMCookieMode = aP0_GAMCookieMode;
			this.AV13GAMCookieName = aP1_GAMCookieName;
			this.AV16String = aP2_String;
			this.AV8Date = aP3_Date;
			this.AV11Errors = aP4_Errors;
			initialize();
			executePrivate();
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMCookieMode ,
																		 string aP1_GAMCookieName ,
																		 ref string aP2_String ,
																		 DateTime aP3_Date )
		{
			execute(aP0_GAMCookieMode, aP1_GAMCookieName, ref aP2_String, aP3_Date, ref aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_GAMCookieMode ,
								   string aP1_GAMCookieName ,
								   ref string aP2_String ,
								   DateTime aP3_Date ,
								   ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamcookieapi objgamcookieapi;
			objgamcookieapi = new gamcookieapi();
			objgamcookieapi.AV12GAMCookieMode = aP0_GAMCookieMode;
			objgamcookieapi.AV13GAMCookieName = aP1_GAMCookieName;
			objgamcookieapi.AV16String = aP2_String;
			objgamcookieapi.AV8Date = aP3_Date;
			objgamcookieapi.AV11Errors = aP4_Errors;
			objgamcookieapi.context.SetSubmitInitialConfig(context);
			objgamcookieapi.initialize();
			// The queued instance receives its own copies of the inputs, and its results stay on
			// that instance.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamcookieapi );
			// These outputs come from this instance's fields, not from objgamcookieapi, so they do
			// not carry the background run's result.
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamcookieapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown, so it still reaches
				// the thread pool.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// GXt_boolean1 is a temporary that receives the out parameter, and it is then copied
			// into AV19isWebApplication.
			GXt_boolean1 = AV19isWebApplication;
			new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV19isWebApplication = GXt_boolean1;
			if ( AV19isWebApplication )
			{
				// Every cookie built here is HttpOnly. The mode strings are compared exactly, so
				// any other mode string, "GET" for example, does nothing.
				AV18Cookie.HttpOnly = true;
				AV16String = StringUtil.Trim( AV16String);
				AV18Cookie.Name = StringUtil.Trim( AV13GAMCookieName);
				if ( StringUtil.StrCmp(AV12GAMCookieMode, "get") == 0 )
				{
					AV16String = context.GetCookie( AV13GAMCookieName);
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "set") == 0 )
				{
					AV18Cookie.CurrentValue = AV16String;
					// DateTime.MinValue is treated as "no date given": in that case ExpirationDate
					// is left as GxHttpCookie sets it.
					if ( ! (DateTime.MinValue==AV8Date) )
					{
						AV18Cookie.ExpirationDate = AV8Date;
					}
					// SetCookie returns a short status. A nonzero status is reported only for the
					// GAMRememberUser cookie; for other names it is ignored.
					AV15Ok = AV14HttpResponse.SetCookie(AV18Cookie);
					if ( StringUtil.StrCmp(AV13GAMCookieName, "GAMRememberUser") == 0 )
					{
						if ( AV15Ok != 0 )
						{
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 86;
							AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
							// The message template for code 86 is filled with the cookie's domain
							// description and the status text. Str(..., 2, 0) pads the number to
							// width 2 and LTrim strips the padding, so a status of 5 becomes "5".
							AV10Error.gxTpr_Message = StringUtil.Format( AV10Error.gxTpr_Message, gxdomaingamcookies.getDescription(context,AV13GAMCookieName), StringUtil.LTrim( StringUtil.Str( (decimal)(AV15Ok), 2, 0)), "", "", "", "", "", "", "");
							AV11Errors.Add(AV10Error, 0);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "rem") == 0 )
				{
					// Removing a cookie means sending it with an empty value and an expiration of
					// today. Gx_date is computed in initialize.
					AV18Cookie.CurrentValue = "";
					AV18Cookie.ExpirationDate = Gx_date;
					AV15Ok = AV14HttpResponse.SetCookie(AV18Cookie);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			AV18Cookie = new GxHttpCookie();
			AV14HttpResponse = new GxHttpResponse( context);
			AV10Error = new SdtErrorSDT(context);
			AV17Text = "";
			// Gx_date is computed once per initialize, so "rem" uses the date on which initialize
			// ran, not the date at the moment SetCookie is called.
			Gx_date = DateTime.MinValue;
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV15Ok ;
		private string AV12GAMCookieMode ;
		private string AV13GAMCookieName ;
		private string AV16String ;
		private string AV17Text ;
		private DateTime AV8Date ;
		private DateTime Gx_date ;
		private bool AV19isWebApplication ;
		private bool GXt_boolean1 ;
		private GxHttpResponse AV14HttpResponse ;
		private string aP2_String ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GxHttpCookie AV18Cookie ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
	}

}
