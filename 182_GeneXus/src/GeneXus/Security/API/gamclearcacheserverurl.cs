/*
 * Stores a cache server base URL in the SysPar table and asks that server to clear all its caches.
 * execute copies the URL into fields, resets state through initialize, runs ExecutePrivate and
 * hands back the success flag and error list from fields. ExecutePrivate loads the cache
 * repository and connection, upserts the URL row through the helper class's two cursors (update
 * first, insert only when nothing matched), creates a state token and stores it through the state
 * client. It then sends an HTTP GET to the server's callback path; a non-200 reply becomes an
 * error via S111, and cleanup runs on each return.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Security.API;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Web.Security;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamclearcacheserverurl : GXProcedure
	{
		/// <summary>
		/// Set to 1 when the update cursor found an existing URL row, so the insert is skipped.
		/// </summary>
		short AV23GXLvl15;
		int GX_INS6;
		string A36SysParId;
		string A37SysParVal;
		String Gx_emsg;
		String GXt_char1;
		String AV24Pgmname;
		String AV21String;
		DateTime AV18Now;
		DateTime GXt_dtime2;
		bool aP1_isOK;
		bool AV12isOK;
		GXBaseCollection<SdtErrorSDT> aP2_Errors;
		bool returnInSub;
		string AV11URL;
		GXBaseCollection<SdtErrorSDT> AV10Errors;
		SdtCacheRepository AV9CacheRepository;
		SdtCacheConnectionCli AV8CacheConnectionCli;
		string AV22TraceTXT;
		string AV20ServerURL;
		string AV19ResultHttpC;
		IDataStoreProvider pr_default;
		SdtErrorSDT AV16Error;
		GxHttpClient AV17httpClient;
		SdtLoginTmpParSDT AV13LoginTmpPar;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		/// <summary>
		/// Standalone use: builds its own context, so IsMain makes cleanup close the connections
		/// afterwards.
		/// </summary>
		public gamclearcacheserverurl()
		{
			DisconnectAtCleanup = true;
			context=new GxContext();
			DataStoreUtil.LoadDataStores( context);

			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: works on a clone of the caller's context and leaves connections open at
		/// cleanup.
		/// </summary>
		public gamclearcacheserverurl(IGxContext context)
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_URL, out bool aP1_isOK ,out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11URL = aP0_URL;
			this.AV12isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the fields above are set and creates AV10Errors again; it does
			// not touch AV11URL or AV12isOK.
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Errors go through the aP2_Errors field and are also returned, so callers get the list as
		/// a return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_URL,out bool aP1_isOK )
		{
			execute(aP0_URL, out aP1_isOK, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( string aP0_URL, out bool aP1_isOK ,out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11URL = aP0_URL;
			this.AV12isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the repository and connection objects used below and replaces AV10Errors with
			// that call's list; any error ends the run with isOK false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV12isOK = false;
			AV22TraceTXT = "ClearCache";
			// RTrim makes a URL of only spaces count as empty, so it gets error code 90 and
			// nothing is stored or sent.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11URL)) )
			{
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 90;
				AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV16Error.gxTpr_Code);
				AV10Errors.Add(AV16Error, 0);
			}
			else
			{
				AV23GXLvl15 = 0;
				/* Using cursor P00SX2 */
				pr_default.execute(0, new Object[] {AV11URL});
				// Status 101 means no row matched. The update cursor masks not-found, so a missing
				// row is not an error.
				if ( ! (pr_default.getStatus(0) == 101) )
				{
					AV23GXLvl15 = 1;
				}
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("SysPar" ) ;
				if ( AV23GXLvl15 == 0 )
				{
					// Lower-cased this equals the id the update cursor matches, so later runs
					// update this row instead of inserting.
					A36SysParId = "CacheServerURL1";
					A37SysParVal = StringUtil.Trim( AV11URL);
					/* Using cursor P00SX3 */
					pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("SysPar" ) ;
					// An insert status of 1 is recorded as a failure in Gx_err with the
					// GXM_noupdate message; the flow still continues to the HTTP call.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV13LoginTmpPar = new SdtLoginTmpParSDT(context);
				GXt_char1 = "";
				GXt_dtime2 = AV18Now;
				// GXt_char1 and GXt_dtime2 carry the generated token and the time value back,
				// which then go into the state parameters and AV18Now.
				new gamgeneratetoken(context ).execute( AV9CacheRepository,  40, ref  GXt_dtime2, out  GXt_char1) ;
				AV18Now = GXt_dtime2;
				AV13LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
				AV13LoginTmpPar.gxTpr_Repositoryguid = AV9CacheRepository.gxTpr_Guid;
				AV13LoginTmpPar.gxTpr_Connectionname = AV8CacheConnectionCli.gxTpr_Name;
				// Saves the token state for the repository; its out parameter replaces AV10Errors
				// again.
				new gamstateclientapi(context ).execute( "set", ref  AV9CacheRepository, ref  AV13LoginTmpPar, out  AV10Errors) ;
				// The callback path is added to AV11URL as given, not trimmed, while the stored
				// value is trimmed; %2 and %3 take the token and repository GUID.
				AV20ServerURL = StringUtil.Format( "%1/oauth/gam/callback?cache=all&state=%2&repository=%3", AV11URL, AV13LoginTmpPar.gxTpr_Gamtokenstate, AV13LoginTmpPar.gxTpr_Repositoryguid, "", "", "", "", "", "");
				AV17httpClient.AddHeader("Content-type", "application/x-www-form-urlencoded");
				AV17httpClient.Execute("GET", AV20ServerURL);
				AV19ResultHttpC = AV17httpClient.ToString();
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+AV22TraceTXT+" Response:"+StringUtil.Trim( AV19ResultHttpC));
				}
				// Only status 200 sets isOK; any other code, including other 2xx codes, is logged
				// and reported as error 12.
				if ( AV17httpClient.StatusCode == 200 )
				{
					AV12isOK = true;
				}
				else
				{
					new gamgenerategenerallog(context ).execute(  AV24Pgmname, "Clear Cache Error 2: "+StringUtil.Trim( AV19ResultHttpC)) ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Builds error code 12 from the HTTP reply and appends it to AV10Errors; it always leaves
		/// returnInSub false.
		/// </summary>
		protected void S111( )
		{
			/* 'HTTPERROR' Routine */
			returnInSub = false;
			AV21String = "";
			AV21String = StringUtil.Trim( AV19ResultHttpC);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+AV22TraceTXT+" ErrorDescription:"+AV21String);
			}
			AV16Error = new SdtErrorSDT(context);
			AV16Error.gxTpr_Code = 12;
			// With an empty body the message is built from the client's error code (two decimals),
			// error description and status code. Otherwise the trimmed body fills the first
			// placeholder.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21String)) )
			{
				AV16Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV16Error.gxTpr_Code), "HTTP "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17httpClient.ErrCode), 10, 2))+"-"+StringUtil.Trim( AV17httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV17httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "", "");
			}
			else
			{
				AV16Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV16Error.gxTpr_Code), StringUtil.Trim( AV21String), "", "", "", "", "", "", "", "");
			}
			AV10Errors.Add(AV16Error, 0);
		}

		public override void cleanup( )
		{
			// Commits the data stores before the cursors close, so the update or insert of the URL
			// row is kept.
			context.CommitDataStores("gamclearcacheserverurl",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV22TraceTXT = "";
			AV16Error = new SdtErrorSDT(context);
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			AV13LoginTmpPar = new SdtLoginTmpParSDT(context);
			GXt_char1 = "";
			AV18Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV20ServerURL = "";
			AV17httpClient = new GxHttpClient( context);
			AV19ResultHttpC = "";
			AV24Pgmname = "";
			AV21String = "";
			// The two empty result buffers match the two cursors of the helper class, neither of
			// which returns rows.
			pr_default = new DataStoreProvider(context, new gamclearcacheserverurl__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV24Pgmname = "GAMClearCacheServerURL";
			// This name is passed to the general log when the HTTP call fails.
			AV24Pgmname = "GAMClearCacheServerURL";
		}

	}

	public class gamclearcacheserverurl__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built once on first use, so all instances share the same cursor definitions.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order sets the cursor numbers used by pr_default.execute: 0 is the update, 1 is
			// the insert.
			return new Cursor[] {
				  new UpdateCursor(def[0])
				 ,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The update compares the lower-cased SysParId, so the stored id's letter case
				 // does not matter. The insert limits SysParId to 30 and SysParVal to 254
				 // characters, while the URL parameter of the update allows 1000.
				 def = new CursorDef[] {
					new CursorDef("P00SX2", "UPDATE SysPar SET SysParVal=RTRIM(LTRIM(:AV11URL))  WHERE LOWER(SysParId) = N'cacheserverurl1'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, new Object[] {new ParDef("AV11URL",GXType.VarChar,1000,0){ChkEmpty=true}})
					,new CursorDef("P00SX3", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("SysParId",GXType.NChar,30,0){ChkEmpty=true}, new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}})
				};
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Empty because both cursors only write and never read result columns.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
