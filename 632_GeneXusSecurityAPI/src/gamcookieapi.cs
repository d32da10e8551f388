/*
 * Reads, writes or removes an HTTP cookie by name, acting only when gamiswebapplication reports a
 * web application. The mode string picks the action: "get" returns the cookie's value through the
 * ref string, and "set" writes the trimmed string only when it differs from the stored value.
 * "rem" empties the cookie and expires it today, and any other mode does nothing. Errors are
 * appended to the collection the caller passes by reference.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs.genexussecuritycommon;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamcookieapi : GXProcedure
	{
		/// <summary>
		/// Owns its context, so cleanup also closes the connections.
		/// </summary>
		public gamcookieapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamcookieapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The string and errors are ref arguments: the string carries the value in for "set" and
		/// out for "get", and the caller's errors collection is extended in place.
		/// </summary>
		public void execute( string aP0_GAMCookieMode ,
							 string aP1_GAMCookieName ,
							 ref string aP2_String ,
							 DateTime aP3_Date ,
							 ref GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12GAMCookieMode = aP0_GAMCookieMode;
			this.AV13GAMCookieName = aP1_GAMCookieName;
			this.AV16String = aP2_String;
			this.AV8Date = aP3_Date;
			this.AV11Errors = aP4_Errors;
			initialize();
			ExecuteImpl();
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMCookieMode ,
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
								   ref GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12GAMCookieMode = aP0_GAMCookieMode;
			this.AV13GAMCookieName = aP1_GAMCookieName;
			this.AV16String = aP2_String;
			this.AV8Date = aP3_Date;
			this.AV11Errors = aP4_Errors;
			SubmitImpl();
			aP2_String=this.AV16String;
			aP4_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Outside a web application the whole body is skipped and the string comes back
			// unchanged.
			GXt_boolean1 = AV19isWebApplication;
			new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV19isWebApplication = GXt_boolean1;
			if ( AV19isWebApplication )
			{
				AV16String = StringUtil.Trim( AV16String);
				AV18Cookie.Name = StringUtil.Trim( AV13GAMCookieName);
				// Every cookie written here is HttpOnly, and it is Secure only when the request
				// reports Secure as 1.
				AV18Cookie.HttpOnly = true;
				if ( AV23HTTPRequest.Secure == 1 )
				{
					AV18Cookie.Secure = true;
				}
				if ( StringUtil.StrCmp(AV12GAMCookieMode, "get") == 0 )
				{
					// The value read replaces the input string as it is, without trimming.
					AV16String = this.context.GetCookie( AV13GAMCookieName);
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "set") == 0 )
				{
					AV20OldString = this.context.GetCookie( AV13GAMCookieName);
					// The trimmed stored value is compared with the already trimmed input, so with
					// "abc " stored and "abc" given, nothing is written.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV20OldString), AV16String) != 0 )
					{
						new getscriptpathtocookie(context ).execute( AV21CacheRepository, ref  AV22ScriptPath) ;
						AV18Cookie.CurrentValue = AV16String;
						// DateTime.MinValue stands for no date given, and then no expiration date
						// is set here.
						if ( ! (DateTime.MinValue==AV8Date) )
						{
							AV18Cookie.ExpirationDate = AV8Date;
						}
						// The path comes from getscriptpathtocookie, so "set" and "rem" target the
						// same path.
						AV18Cookie.Path = AV22ScriptPath;
						AV15Ok = AV14HttpResponse.SetCookie(AV18Cookie);
						// A non-zero SetCookie result is reported only for the GAMRememberUser
						// cookie, as error 86. Its text is formatted with the cookie's description
						// and the return code, so a result of 3 appears as "3".
						if ( StringUtil.StrCmp(AV13GAMCookieName, "GAMRememberUser") == 0 && AV15Ok != 0 )
						{
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 86;
							AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
							AV10Error.gxTpr_Message = StringUtil.Format( AV10Error.gxTpr_Message, gxdomaingamcookies.getDescription(context,AV13GAMCookieName), StringUtil.LTrimStr( (decimal)(AV15Ok), 2, 0), "", "", "", "", "", "", "");
							AV11Errors.Add(AV10Error, 0);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV12GAMCookieMode, "rem") == 0 )
				{
					new getscriptpathtocookie(context ).execute( AV21CacheRepository, ref  AV22ScriptPath) ;
					AV18Cookie.CurrentValue = "";
					// Removal writes an empty value that expires on Gx_date, which initialize sets
					// to today.
					AV18Cookie.ExpirationDate = Gx_date;
					AV18Cookie.Path = AV22ScriptPath;
					AV15Ok = AV14HttpResponse.SetCookie(AV18Cookie);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Gx_date is set to today here, before ExecutePrivate uses it for removal.
		/// </summary>
		public override void initialize( )
		{
			AV18Cookie = new GeneXus.Http.Server.GxHttpCookie();
			AV23HTTPRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			AV20OldString = "";
			AV21CacheRepository = new SdtCacheRepository(context);
			AV22ScriptPath = "";
			AV14HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			AV10Error = new SdtErrorSDT(context);
			AV17Text = "";
			Gx_date = DateTime.MinValue;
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
		private GeneXus.Http.Server.GxHttpCookie AV18Cookie ;
		private GeneXus.Http.Server.GxHttpRequest AV23HTTPRequest ;
		private string aP2_String ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private SdtCacheRepository AV21CacheRepository ;
		private SdtErrorSDT AV10Error ;
	}

}
