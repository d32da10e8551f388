/*
 * Resolves the GAM repository named by a repository GUID and reports the outcome as a list of
 * error entries, with optional debug tracing before and after. Both execute and executeUdp copy
 * the inputs into fields and run initialize so every output object starts fresh. They then run
 * ExecutePrivate and copy the fields back out. ExecutePrivate hands the lookup to
 * gamgetrepositoryandsetconnection, which fills the cache repository and the error list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamcheckapikey : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and data stores, and sets IsMain so that
		/// cleanup later closes this context's connections.
		/// </summary>
		public gamcheckapikey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Modern"  , false);
		}

		/// <summary>
		/// Nested call: reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamcheckapikey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The output objects created here are replaced by initialize before ExecutePrivate runs.
		/// Application and Session therefore come back as the objects initialize built.
		/// </summary>
		public void execute( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
							 String aP1_RepositoryGUID ,
							 String aP2_APIkey ,
							 out SdtCacheRepository aP3_CacheRepository ,
							 out SdtApplicationSDT aP4_Application ,
							 out SdtSessionSDT aP5_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV15GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV20RepositoryGUID = aP1_RepositoryGUID;
			this.AV8APIkey = aP2_APIkey;
			this.AV13CacheRepository = new SdtCacheRepository(context) ;
			this.AV12Application = new SdtApplicationSDT(context) ;
			this.AV19Session = new SdtSessionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_CacheRepository=this.AV13CacheRepository;
			aP4_Application=this.AV12Application;
			aP5_Session=this.AV19Session;
			aP6_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Passes the aP6_Errors field as the out target it does not need, then returns AV14Errors,
		/// the same list execute assigned to that field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
														 String aP1_RepositoryGUID ,
														 String aP2_APIkey ,
														 out SdtCacheRepository aP3_CacheRepository ,
														 out SdtApplicationSDT aP4_Application ,
														 out SdtSessionSDT aP5_Session )
		{
			execute(aP0_GAMGeneralSettingSDT, aP1_RepositoryGUID, aP2_APIkey, out aP3_CacheRepository, out aP4_Application, out aP5_Session, out aP6_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize; it hands the work to SubmitImpl and
		/// copies the fields out once that returns.
		/// </summary>
		public void executeSubmit( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
								   String aP1_RepositoryGUID ,
								   String aP2_APIkey ,
								   out SdtCacheRepository aP3_CacheRepository ,
								   out SdtApplicationSDT aP4_Application ,
								   out SdtSessionSDT aP5_Session ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV15GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV20RepositoryGUID = aP1_RepositoryGUID;
			this.AV8APIkey = aP2_APIkey;
			this.AV13CacheRepository = new SdtCacheRepository(context) ;
			this.AV12Application = new SdtApplicationSDT(context) ;
			this.AV19Session = new SdtSessionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_CacheRepository=this.AV13CacheRepository;
			aP4_Application=this.AV12Application;
			aP5_Session=this.AV19Session;
			aP6_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The start trace is written only when the settings enable tracing and the logger is
			// at debug level. The API key goes through generatelogmaskkeys first, so it is logged
			// in masked form.
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV22GAMDictionary = new SdtGAMDictionary(context);
				AV22GAMDictionary.set("RepositoryGUID", AV20RepositoryGUID);
				AV22GAMDictionary.set("APIKey", new generatelogmaskkeys(context).executeUdp( AV8APIkey));
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method",  "$genexus.security.api."+AV23Pgmname, 5, AV22GAMDictionary.tojsonstring());
			}
			AV17Now = DateTimeUtil.Now( context);
			// The GUID is passed by ref, so the lookup may rewrite it. The call also replaces
			// AV13CacheRepository and AV14Errors with its own outputs.
			new gamgetrepositoryandsetconnection(context ).execute( false,  true, ref  AV20RepositoryGUID, out  AV13CacheRepository, out  AV14Errors) ;
			// Any error from the lookup ends the procedure here, after cleanup, without the end
			// trace; the caller gets those errors unchanged.
			if ( AV14Errors.Count > 0 )
			{
				this.cleanup();
				if (true) return;
			}
			else
			{
				// When the lookup reports no errors, the list is rebuilt to hold exactly one entry
				// with code 112. That entry's message is looked up from the GAM error-message
				// domain for that code.
				AV14Errors.Clear();
				AV21Error = new SdtErrorSDT(context);
				AV21Error.gxTpr_Code = 112;
				AV21Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV21Error.gxTpr_Code));
				AV14Errors.Add(AV21Error, 0);
			}
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV22GAMDictionary = new SdtGAMDictionary(context);
				AV22GAMDictionary.set("CacheRepository.GUID", AV13CacheRepository.gxTpr_Guid);
				AV22GAMDictionary.set("Application.GUID", AV12Application.gxTpr_Guid);
				AV22GAMDictionary.set("Session", AV19Session);
				AV22GAMDictionary.set("Errors", AV14Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+AV23Pgmname, 5, AV22GAMDictionary.tojsonstring());
			}
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors on every path, but closes connections only when this instance owns the
		/// context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// AV23Pgmname must be set here because both traces build the logged method name from it,
		/// giving $genexus.security.api.GAMCheckAPIKey.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12Application = new SdtApplicationSDT(context);
			AV19Session = new SdtSessionSDT(context);
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22GAMDictionary = new SdtGAMDictionary(context);
			AV23Pgmname = "";
			AV17Now = (DateTime)(DateTime.MinValue);
			AV21Error = new SdtErrorSDT(context);
			AV23Pgmname = "GAMCheckAPIKey";
			/* GeneXus formulas. */
			AV23Pgmname = "GAMCheckAPIKey";
		}

		private String AV20RepositoryGUID ;
		private String AV23Pgmname ;
		private DateTime AV17Now ;
		private String AV8APIkey ;
		private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtApplicationSDT AV12Application ;
		private SdtSessionSDT AV19Session ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtGAMDictionary AV22GAMDictionary ;
		private SdtErrorSDT AV21Error ;
		private SdtCacheRepository aP3_CacheRepository ;
		private SdtApplicationSDT aP4_Application ;
		private SdtSessionSDT aP5_Session ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
	}

}
