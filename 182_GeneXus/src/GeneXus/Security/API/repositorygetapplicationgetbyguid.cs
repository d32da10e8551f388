/*
 * Looks up an application by its GUID in the security repository's cache and returns it together
 * with a list of errors. It first gets the repository connection. If that call reports errors, it
 * returns at once with those errors and an empty application. Otherwise it asks
 * gamgetcacheapplicationdata for the application and adds error 200 when the result has no GUID.
 * When the repository's tracing level is above zero and debug logging is enabled, it logs the
 * inputs at the start and the results at the end.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Data;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public  class repositorygetapplicationgetbyguid : GXProcedure
	{
		public repositorygetapplicationgetbyguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorygetapplicationgetbyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The application and the errors are returned through out parameters. When the connection
		/// fails or no application matches, the application comes back empty and the errors are
		/// not.
		/// </summary>
		public void execute( string aP0_GUID ,
							 out SdtApplicationSDT aP1_Application ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13GUID = aP0_GUID;
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Application=this.AV8Application;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Function-style variant that returns the error collection and passes the application back
		/// through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
														 out SdtApplicationSDT aP1_Application )
		{
			execute(aP0_GUID, out aP1_Application, out aP2_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( string aP0_GUID ,
								   out SdtApplicationSDT aP1_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13GUID = aP0_GUID;
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Application=this.AV8Application;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// This call also fills the cache repository, whose tracing level is checked below. Any
			// error it reports ends the procedure before the lookup runs.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Both conditions must hold before a start entry is written at level 5. The entry is
			// named "$genexus.security.api." followed by the program name, and its payload is a
			// JSON dictionary holding the GUID and the repository.
			if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV15GAMDictionary = new SdtGAMDictionary(context);
				AV15GAMDictionary.set("Parm1", AV13GUID);
				AV15GAMDictionary.set("CacheRepository", AV10CacheRepository);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api."+AV16Pgmname, 5, AV15GAMDictionary.tojsonstring());
			}
			GXt_SdtApplicationSDT1 = AV8Application;
			// The GUID is the lookup key; 0 and "" are passed for the other two lookup arguments.
			// The result is copied back through the ref scratch variable.
			new gamgetcacheapplicationdata(context ).execute(  AV10CacheRepository,  0,  AV13GUID,  "", ref  GXt_SdtApplicationSDT1) ;
			AV8Application = GXt_SdtApplicationSDT1;
			// An application whose GUID is empty after trimming counts as not found. In that case
			// one error with code 200 is appended, and its message is taken from
			// gxdomaingamerrormessages.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 200;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// The end entry records the application and the errors, including a not-found error
			// added above.
			if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV15GAMDictionary = new SdtGAMDictionary(context);
				AV15GAMDictionary.set("Application", AV8Application);
				AV15GAMDictionary.set("Errors", AV12Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+AV16Pgmname, 5, AV15GAMDictionary.tojsonstring());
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
			AV8Application = new SdtApplicationSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15GAMDictionary = new SdtGAMDictionary(context);
			AV16Pgmname = "";
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV11Error = new SdtErrorSDT(context);
			// Program name used in the start and end log entries.
			AV16Pgmname = "RepositoryGetApplicationGetByGUID";
			AV16Pgmname = "RepositoryGetApplicationGetByGUID";
		}

		private string AV13GUID ;
		private string AV16Pgmname ;
		private SdtApplicationSDT AV8Application ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtGAMDictionary AV15GAMDictionary ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV11Error ;
		private SdtApplicationSDT aP1_Application ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
