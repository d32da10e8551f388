/*
 * Reads, writes or removes one named HTTP cookie, chosen by a mode string of "get", "set" or
 * "rem", and only when gamiswebapplication reports a web application. initialize creates the
 * cookie, request and response objects. executePrivate sets the cookie's name, marks it HttpOnly,
 * and marks it Secure when the request is secure. Set and remove take the cookie path from
 * getscriptpathtocookie and write through the response. The string argument is in/out: get returns
 * the stored value in it. A failed write of GAMRememberUser appends an error to the caller's
 * collection.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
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
	public class gamcookieapi : GXProcedure
	{
		public gamcookieapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamcookieapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GAMCookieMode ,
                           string aP1_GAMCookieName ,
                           ref string aP2_String ,
                           DateTime aP3_Date ,
                           ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			// Inputs are copied before initialize runs. initialize resets only working fields, so
			// these values survive.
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
			// Passes the aP4_Errors field as the error collection and returns AV11Errors, which
			// execute takes from that field.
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
			Submit( executePrivateCatch,objgamcookieapi);
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcookieapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The flag goes through GXt_boolean1 because the callee returns it as an out
			// parameter. Outside a web application nothing runs, and the string comes back exactly
			// as passed in.
			GXt_boolean1 = AV19isWebApplication;
			new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV19isWebApplication = GXt_boolean1;
			if ( AV19isWebApplication )
			{
				// The new value is trimmed first, so the set branch compares a trimmed new value
				// with the trimmed old one.
				AV16String = StringUtil.Trim( AV16String);
				AV18Cookie.Name = StringUtil.Trim( AV13GAMCookieName);
				AV18Cookie.HttpOnly = true;
				// Secure is set only when the request reports the value 1.
				if ( AV23HTTPRequest.Secure == 1 )
				{
					AV18Cookie.Secure = true;
				}
				// A mode other than the three handled strings matches no branch, and the cookie is
				// left untouched.
				if ( StringUtil.StrCmp(AV12GAMCookieMode, "get") == 0 )
				{
					// Overwrites the in/out string with the value the context holds for the cookie
					// name.
					AV16String = context.GetCookie( AV13GAMCookieName);
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "set") == 0 )
				{
					AV20OldString = context.GetCookie( AV13GAMCookieName);
					// When the stored value already equals the new one, nothing is written and no
					// cookie header is sent.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV20OldString), AV16String) != 0 )
					{
						new getscriptpathtocookie(context ).execute(  AV21CacheRepository, ref  AV22ScriptPath) ;
						AV18Cookie.CurrentValue = AV16String;
						// DateTime.MinValue means no date was given, and the expiration is then
						// left unset.
						if ( DateTime.MinValue != AV8Date )
						{
							AV18Cookie.ExpirationDate = AV8Date;
						}
						AV18Cookie.Path = AV22ScriptPath;
						// SetCookie returns a short status. Only for GAMRememberUser is a nonzero
						// status turned into an error.
						AV15Ok = AV14HttpResponse.SetCookie( AV18Cookie);
						if ( StringUtil.StrCmp(AV13GAMCookieName, "GAMRememberUser") == 0 )
						{
							if ( AV15Ok != 0 )
							{
								AV10Error = new SdtErrorSDT(context);
								AV10Error.gxTpr_Code = 86;
								AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
								// Fills the error 86 message template with the cookie's
								// description and the status, formatted as a number of up to two
								// digits.
								AV10Error.gxTpr_Message = StringUtil.Format( AV10Error.gxTpr_Message, gxdomaingamcookies.getDescription(context,AV13GAMCookieName), StringUtil.LTrimStr( (decimal)(AV15Ok), 2, 0), "", "", "", "", "", "", "");
								AV11Errors.Add(AV10Error, 0);
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "rem") == 0 )
				{
					// Removal writes an empty value that expires today, on the same path that set
					// uses.
					new getscriptpathtocookie(context ).execute(  AV21CacheRepository, ref  AV22ScriptPath) ;
					AV18Cookie.CurrentValue = "";
					AV18Cookie.ExpirationDate = Gx_date;
					AV18Cookie.Path = AV22ScriptPath;
					AV15Ok = AV14HttpResponse.SetCookie( AV18Cookie);
				}
			}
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
			AV18Cookie = new GeneXus.Http.Server.GxHttpCookie();
			AV23HTTPRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			AV20OldString = "";
			AV21CacheRepository = new SdtCacheRepository(context);
			AV22ScriptPath = "";
			AV14HttpResponse = new GeneXus.Http.Server.GxHttpResponse(context);
			AV10Error = new SdtErrorSDT(context);
			AV17Text = "";
			Gx_date = DateTime.MinValue;
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV15Ok ;
		private string AV12GAMCookieMode ;
		private string AV13GAMCookieName ;
		private string AV16String ;
		private string AV20OldString ;
		private string AV17Text ;
		private DateTime AV8Date ;
		private DateTime Gx_date ;
		private bool AV19isWebApplication ;
		private bool GXt_boolean1 ;
		private string AV22ScriptPath ;
		private GeneXus.Http.Server.GxHttpResponse AV14HttpResponse ;
		private string aP2_String ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GeneXus.Http.Server.GxHttpCookie AV18Cookie ;
		private GeneXus.Http.Server.GxHttpRequest AV23HTTPRequest ;
		private SdtCacheRepository AV21CacheRepository ;
		private SdtErrorSDT AV10Error ;
	}

}
