/*
 * Checks whether a callback URL sent by a client matches one of the callback URLs registered on an
 * application, and returns a collection of errors that stays empty when it matches. The entry
 * points store their inputs in fields, then ExecutePrivate lowercases and trims both the candidate
 * and the semicolon-separated registered list, compares each entry in order and stops at the first
 * match. An entry containing "//localhost:xxxx" matches any localhost port. When the application's
 * custom flag is off, "/oauth/gam/callback" is appended to each entry before comparing. A miss or
 * a blank candidate adds one error with code 222.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using Jalnora.Security.API;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	public class gamvalidappclientcallbackurl : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads data stores, and IsMain set
		/// to true makes cleanup close that context's connections.
		/// </summary>
		public gamvalidappclientcallbackurl( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context, and IsMain
		/// set to false leaves those connections open in cleanup.
		/// </summary>
		public gamvalidappclientcallbackurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtApplicationSDT aP1_Application ,
							 string aP2_CallbackURL ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9Application = aP1_Application;
			this.AV12CallbackURL = aP2_CallbackURL;
			// A fresh collection is created on each call so that errors from an earlier call are
			// not carried over, and initialize replaces it again with an empty one before the
			// check runs.
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtApplicationSDT aP1_Application ,
														 string aP2_CallbackURL )
		{
			// The aP3_Errors field only receives the out value, and the return reads the same
			// collection from AV14Errors.
			execute(aP0_CacheRepository, aP1_Application, aP2_CallbackURL, out aP3_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtApplicationSDT aP1_Application ,
								   string aP2_CallbackURL ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9Application = aP1_Application;
			this.AV12CallbackURL = aP2_CallbackURL;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Runs through the base class's SubmitImpl rather than calling initialize and
			// ExecutePrivate directly.
			SubmitImpl();
			aP3_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The inputs are written as status messages only when the repository's tracing level
			// is above zero.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidAppClientCallbackURL ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV9Application.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV12CallbackURL) ;
			}
			AV16isOKAppCallbackURL = false;
			AV17ValidCallbackURL = StringUtil.Trim( StringUtil.Lower( AV12CallbackURL));
			AV11CallbacksURLs = StringUtil.Trim( StringUtil.Lower( AV9Application.gxTpr_Clientcallbackurl));
			// Collection items are read with 1-based indexes, so AV15i starts at 1 and runs up to
			// Count inclusive.
			AV8aCallbackURL = GxRegex.Split(AV11CallbacksURLs,";");
			if ( AV8aCallbackURL.Count > 0 )
			{
				AV15i = 1;
				while ( AV15i <= AV8aCallbackURL.Count )
				{
					AV20isPortVariable = false;
					if ( StringUtil.StringSearch( ((string)AV8aCallbackURL.Item(AV15i)), "//localhost:xxxx", 1) > 0 )
					{
						AV20isPortVariable = true;
					}
					if ( AV9Application.gxTpr_Clientcallbackurliscustom )
					{
						if ( AV20isPortVariable )
						{
							// "\d*" also matches zero digits, so a candidate with "localhost:" and
							// no port is rewritten to "localhost:xxxx" as well.
							AV19TmpValidURL = GxRegex.Replace( AV17ValidCallbackURL, "localhost:\\d*", "localhost:xxxx");
							if ( StringUtil.StrCmp(((string)AV8aCallbackURL.Item(AV15i)), AV19TmpValidURL) == 0 )
							{
								AV16isOKAppCallbackURL = true;
								if (true) break;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(((string)AV8aCallbackURL.Item(AV15i)), AV17ValidCallbackURL) == 0 )
							{
								AV16isOKAppCallbackURL = true;
								if (true) break;
							}
						}
					}
					else
					{
						if ( AV20isPortVariable )
						{
							AV19TmpValidURL = GxRegex.Replace( AV17ValidCallbackURL, "localhost:\\d*", "localhost:xxxx");
							if ( StringUtil.StrCmp(((string)AV8aCallbackURL.Item(AV15i))+"/oauth/gam/callback", AV19TmpValidURL) == 0 )
							{
								AV16isOKAppCallbackURL = true;
								if (true) break;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(((string)AV8aCallbackURL.Item(AV15i))+"/oauth/gam/callback", AV17ValidCallbackURL) == 0 )
							{
								AV16isOKAppCallbackURL = true;
								if (true) break;
							}
						}
					}
					AV15i = (int)(AV15i+1);
				}
			}
			// Because of the blank check, an empty candidate is rejected even if it equalled an
			// empty entry, such as one left by a trailing semicolon.
			if ( ! AV16isOKAppCallbackURL || String.IsNullOrEmpty(StringUtil.RTrim( AV17ValidCallbackURL)) )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 222;
				// The message template is looked up by the error code, and its first placeholder
				// receives the normalized candidate URL.
				AV13Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code), AV17ValidCallbackURL, "", "", "", "", "", "", "", "");
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMValidAppClientCallbackURL ====== END !!!") ;
			}
			// cleanup is the last step: it closes cursors, closes connections only when IsMain is
			// true, and then calls ExitApp.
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
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV17ValidCallbackURL = "";
			AV11CallbacksURLs = "";
			AV8aCallbackURL = new GxSimpleCollection<string>();
			AV19TmpValidURL = "";
			AV13Error = new SdtErrorSDT(context);
		}

		private int AV15i ;
		private bool AV16isOKAppCallbackURL ;
		private bool AV20isPortVariable ;
		private string AV11CallbacksURLs ;
		private string AV12CallbackURL ;
		private string AV17ValidCallbackURL ;
		private string AV19TmpValidURL ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtApplicationSDT AV9Application ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private GxSimpleCollection<string> AV8aCallbackURL ;
		private SdtErrorSDT AV13Error ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
