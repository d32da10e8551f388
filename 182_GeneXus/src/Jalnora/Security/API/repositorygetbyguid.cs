/*
 * Looks up a repository by its GUID in the GAM data store and returns it together with any errors.
 * executePrivate first obtains the cached repository connection and stops if that step reports
 * errors. When the requested GUID differs from the cached repository's own, the user must also
 * pass a GAM administrator check. Cursor P00IG2, defined in repositorygetbyguid__default, reads at
 * most one matching row to get the repository id, which then drives repositoryapi's Display
 * action; without an id, error code 200 is returned instead. When tracing is enabled on the cached
 * repository, the start, inputs and results are written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class repositorygetbyguid : GXProcedure
	{
		private int A1RepId ;
		private string AV14GUID ;
		private string AV18Pgmname ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private bool AV8isOK ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the single cursor of repositorygetbyguid__default; it is created in
		/// initialize, so initialize must run before executePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the cursor fills with the current row's RepGUID and RepId.
		/// </summary>
		private string[] P00IG2_A285RepGUID ;
		private int[] P00IG2_A1RepId ;
		private SdtRepositorySDT aP1_Repository ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV12Error ;
		private SdtRepositorySDT AV15Repository ;
		public repositorygetbyguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositorygetbyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_GUID ,
							 out SdtRepositorySDT aP1_Repository ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV14GUID = aP0_GUID;
			// Each call gets fresh output objects, so nothing from an earlier run is carried into
			// this one.
			this.AV15Repository = new SdtRepositorySDT(context) ;
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP1_Repository=this.AV15Repository;
			aP2_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
														 out SdtRepositorySDT aP1_Repository )
		{
			// aP2_Errors only serves as the required out target; the collection returned is
			// AV13Errors, which execute has already set.
			execute(aP0_GUID, out aP1_Repository, out aP2_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( string aP0_GUID ,
								   out SdtRepositorySDT aP1_Repository ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			repositorygetbyguid objrepositorygetbyguid;
			objrepositorygetbyguid = new repositorygetbyguid();
			objrepositorygetbyguid.AV14GUID = aP0_GUID;
			objrepositorygetbyguid.AV15Repository = new SdtRepositorySDT(context) ;
			objrepositorygetbyguid.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			// Copies the caller's submit configuration into the new instance's own context before
			// that instance is initialized.
			objrepositorygetbyguid.context.SetSubmitInitialConfig(context);
			objrepositorygetbyguid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorygetbyguid);
			aP1_Repository=this.AV15Repository;
			aP2_Errors=this.AV13Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorygetbyguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// AV13Errors is replaced by the errors from the connection lookup; any error there
			// ends the run before tracing or database access.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+RepositoryGetByGUID ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV14GUID);
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false));
			}
			// Asking for the repository already connected to needs no extra check. Any other GUID
			// requires gamisgamadminuser to succeed; otherwise its errors are logged under
			// AV18Pgmname and the run ends.
			if ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Guid, AV14GUID) != 0 )
			{
				new gamisgamadminuser(context ).execute(  AV10CacheRepository,  out AV8isOK, out  AV13Errors) ;
				if ( ! AV8isOK )
				{
					new gamgenerategenerallog(context ).execute(  AV18Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV13Errors.ToJSonString(false)) ;
					cleanup();
					return  ;
				}
			}
			/* Using cursor P00IG2 */
			pr_default.execute(0, new Object[] {AV14GUID});
			// Status 101 means no more rows. The loop reads only the first row, copies RepId into
			// the result and breaks at once, so when nothing matches the id is never set from the
			// cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A285RepGUID = P00IG2_A285RepGUID[0];
				A1RepId = P00IG2_A1RepId[0];
				AV15Repository.gxTpr_Id = A1RepId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(0);
			// An id of 0 counts as not found. A found repository goes to repositoryapi with action
			// Display, whose errors replace AV13Errors; otherwise one ErrorSDT with code 200 and
			// its message from gxdomaingamerrormessages is added.
			if ( AV15Repository.gxTpr_Id != 0 )
			{
				new repositoryapi(context ).execute(  "Display",  AV15Repository,  out AV13Errors) ;
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 200;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Repository:"+AV15Repository.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors...:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-RepositoryGetByGUID ====== END !!!");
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV18Pgmname = "";
			scmdbuf = "";
			P00IG2_A285RepGUID = new string[] {""} ;
			P00IG2_A1RepId = new int[1] ;
			A285RepGUID = "";
			AV12Error = new SdtErrorSDT(context);
			// Registers the P00IG2 buffers in the same order that getResults fills them: RepGUID
			// first, then RepId.
			pr_default = new DataStoreProvider(context, new repositorygetbyguid__default(),
				new Object[][] {
					new Object[] {
					P00IG2_A285RepGUID, P00IG2_A1RepId
					}
				}
			);
			// Program name that labels the general log entry when the administrator check fails.
			AV18Pgmname = "RepositoryGetByGUID";
			/* GeneXus formulas. */
			AV18Pgmname = "RepositoryGetByGUID";
			context.Gx_err = 0;
		}

	}

	public class repositorygetbyguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once, on the first getCursors call, and
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IG2;
				 prmP00IG2 = new Object[] {
				new Object[] {"AV14GUID",GXType.Char,40,0}
				};
				// Takes one parameter, AV14GUID, as a 40-character Char, and fetches at most one
				// row of RepGUID and RepId.
				def= new CursorDef[] {
					new CursorDef("P00IG2", "SELECT RepGUID, RepId FROM gam.Repository WHERE RepGUID = ? ORDER BY RepGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IG2,1, 2 ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// SELECT columns 1 and 2 go into buf[0] and buf[1], the arrays registered in
					// initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The GUID fills the statement's single placeholder.
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			// Sends this cursor to the GAM data store rather than the Default one.
			return "GAM";
		}

	}

}
