/*
 * Looks up the name of the connection whose repository matches the GUID of a given cached
 * repository. A call to execute or executeSubmit stores the inputs in fields, and initialize
 * prepares the working objects. executePrivate then loads the general settings, fetches the cached
 * connection list and scans it for the first matching entry. It records an error when no match is
 * found and finishes by calling cleanup. The name and the error collection go back through out
 * parameters, and fields carry all state between these steps, so an instance holds one call's data
 * at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamgetconnectionnamebyrepositoryguid : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close that context's connections.
		/// </summary>
		public gamgetconnectionnamebyrepositoryguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested call: it shares the caller's context, and IsMain = false leaves those connections
		/// open for the caller after cleanup.
		/// </summary>
		public gamgetconnectionnamebyrepositoryguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out String aP1_GAMConnectionName ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV16GAMConnectionName = "" ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_GAMConnectionName=this.AV16GAMConnectionName;
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Runs execute and returns the error collection as the value, while the connection name
		/// stays an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                        out String aP1_GAMConnectionName )
		{
			execute(aP0_CacheRepository, out aP1_GAMConnectionName, out aP2_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Copies the inputs onto a fresh instance and runs it through Submit, which calls
		/// executePrivateCatch with that instance as its state.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out String aP1_GAMConnectionName ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamgetconnectionnamebyrepositoryguid objgamgetconnectionnamebyrepositoryguid;
			objgamgetconnectionnamebyrepositoryguid = new gamgetconnectionnamebyrepositoryguid();
			objgamgetconnectionnamebyrepositoryguid.AV10CacheRepository = aP0_CacheRepository;
			objgamgetconnectionnamebyrepositoryguid.AV16GAMConnectionName = "" ;
			objgamgetconnectionnamebyrepositoryguid.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetconnectionnamebyrepositoryguid.context.SetSubmitInitialConfig(context);
			objgamgetconnectionnamebyrepositoryguid.initialize();
			Submit( executePrivateCatch,objgamgetconnectionnamebyrepositoryguid);
			aP1_GAMConnectionName=this.AV16GAMConnectionName;
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Any exception is written to the event log and rethrown, so the failure still reaches
		/// whoever runs the submitted work.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetconnectionnamebyrepositoryguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV18GAMGeneralSettingSDT) ;
			if ( AV18GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetConnectionNameByRepositoryGUID ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV10CacheRepository.gxTpr_Guid) ;
			}
			GXt_objcol_SdtConnection1 = AV12Connections;
			// The out errors from this call replace the collection set up in execute, so a
			// not-found error added below lands in this returned collection.
			new gamgetcacheconnectiongam(context ).execute( AV18GAMGeneralSettingSDT,  false, out  AV14Errors, out  GXt_objcol_SdtConnection1) ;
			AV12Connections = GXt_objcol_SdtConnection1;
			if ( AV18GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Connection.gam:"+AV12Connections.ToJSonString(false)) ;
			}
			AV16GAMConnectionName = "";
			AV19GXV1 = 1;
			// Item positions are 1-based, so the index runs from 1 through Count; an empty list
			// skips the loop and leaves the name empty.
			while ( AV19GXV1 <= AV12Connections.Count )
			{
				AV11Connection = ((SdtConnection)AV12Connections.Item(AV19GXV1));
				// The first connection whose repository equals the GUID wins, and the break means
				// later duplicates are ignored.
				if ( StringUtil.StrCmp(AV11Connection.gxTpr_Repository, AV10CacheRepository.gxTpr_Guid) == 0 )
				{
					AV16GAMConnectionName = AV11Connection.gxTpr_Name;
					/*Exit For each command*/
					if (true) break;
				}
				AV19GXV1 += 1;
			}
			// A name that is empty or made only of trailing spaces counts as not found and adds
			// error code 30, whose message is looked up by that code.
			if (string.IsNullOrEmpty(StringUtil.RTrim( AV16GAMConnectionName)))
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 30;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV18GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Connections.......:"+AV12Connections.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-&GAMConnectionName:"+AV16GAMConnectionName) ;
				context.StatusMessage( "GAMTrace-==++-GAMGetConnectionNameByRepositoryGUID ====== END !!!") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created and owns its context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates every working object, so no field is null when executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV16GAMConnectionName = "";
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV12Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV11Connection = new SdtConnection(context);
			AV13Error = new SdtErrorSDT(context);
		}

		private int AV19GXV1 ;
		private String AV16GAMConnectionName ;
		private String aP1_GAMConnectionName ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtConnection> AV12Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtConnection AV11Connection ;
		private SdtErrorSDT AV13Error ;
		private SdtGAMGeneralSettingSDT AV18GAMGeneralSettingSDT ;
	}

}
