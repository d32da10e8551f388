/*
 * Resolves the current application's GUID and returns it as one string. After opening the cache
 * repository connection, it asks getcurrentapplication_internal for the id, GUID and client ID,
 * and when that GUID is blank it reads the GUID from the cached application data instead. If both
 * give nothing, error code 39 is logged, not returned, so the caller just gets an empty string.
 */
using System;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class applicationgetguid : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Builds its own context, and IsMain then makes cleanup close that context's connections.
		/// </summary>
		public applicationgetguid()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs in the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public applicationgetguid(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_AppGUID )
		{
			this.AV16AppGUID = "" ;
			initialize();
			ExecutePrivate();
			aP0_AppGUID=this.AV16AppGUID;
		}

		public String executeUdp( )
		{
			execute(out aP0_AppGUID);
			return AV16AppGUID ;
		}

		public void executeSubmit( out string aP0_AppGUID )
		{
			this.AV16AppGUID = "" ;
			SubmitImpl();
			aP0_AppGUID=this.AV16AppGUID;
		}

		protected override void ExecutePrivate( )
		{
			// On connection errors it stops with the GUID still empty from initialize, and those
			// errors are neither logged nor returned.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			new getcurrentapplication_internal(context ).execute( AV9CacheRepository, out  AV20AppId, out  AV16AppGUID, out  AV22AppClientID) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AppGUID)) )
			{
				// The lookup fills the object by ref through the temporary, which is copied back
				// before its Guid is read.
				GXt_SdtApplicationSDT1 = AV15Application;
				new gamgetcacheapplicationdata(context ).execute( AV9CacheRepository, AV20AppId, AV16AppGUID, AV22AppClientID, ref  GXt_SdtApplicationSDT1) ;
				AV15Application = GXt_SdtApplicationSDT1;
				AV16AppGUID = AV15Application.gxTpr_Guid;
			}
			// Trailing blanks count as empty, so an all-blank GUID also takes this branch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AppGUID)) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 39;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
				AV11Errors.Add(AV10Error, 0);
				// The error list, now holding code 39, goes into the log as JSON, tagged with the
				// program name set in initialize.
				new gamgenerategenerallog(context ).execute(  AV23Pgmname, "Loading-Application-by-GUID-Errors:"+AV11Errors.ToJSonString(false)) ;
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
			AV16AppGUID = "" ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22AppClientID = "" ;
			AV15Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV10Error = new SdtErrorSDT(context);
			AV23Pgmname = "" ;
			AV23Pgmname = "ApplicationGetGUID" ;
			/* GeneXus formulas. */
			AV23Pgmname = "ApplicationGetGUID" ;
		}

		private long AV20AppId ;
		private string AV16AppGUID ;
		private string AV22AppClientID ;
		private string AV23Pgmname ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtApplicationSDT AV15Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV10Error ;
		private string aP0_AppGUID ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
	}
}
