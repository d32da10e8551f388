/*
 * Flags a repository's active sessions for reload by setting SesReload to true in gam.Session.
 * executePrivate takes the repository id from the cached repository. When a user GUID is given, it
 * updates only that user's rows with status 'A' (cursor 0); otherwise it updates every active row
 * of the repository (cursor 1). After either update, the "Session" entry of the default store's
 * smart cache is marked as updated, and cleanup commits the data stores before closing anything.
 * The SQL text and parameter binding live in gamsetusersessionasreload__default, which
 * DataStoreProvider consults by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace Jalnora.Security.API {
	public class gamsetusersessionasreload : GeneXus.Procedure.GXProcedure
	{
		private int AV11RepId ;
		private string AV9UserGUID ;
		private bool AV12SesReload ;
		private bool A287SesReload ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCacheRepository AV8CacheRepository ;
		public gamsetusersessionasreload( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Works on a clone of the caller's context rather than on the caller's context itself;
		/// DisconnectAtCleanup is set in both constructors.
		/// </summary>
		public gamsetusersessionasreload(IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID )
		{
			gamsetusersessionasreload objgamsetusersessionasreload;
			objgamsetusersessionasreload = new gamsetusersessionasreload();
			objgamsetusersessionasreload.AV8CacheRepository = aP0_CacheRepository;
			objgamsetusersessionasreload.AV9UserGUID = aP1_UserGUID;
			objgamsetusersessionasreload.context.SetSubmitInitialConfig(context);
			objgamsetusersessionasreload.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamsetusersessionasreload);
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((gamsetusersessionasreload)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMSetUserSessionAsReload ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV8CacheRepository.ToJSonString(false));
				context.StatusMessage( "GAMTrace-Parm2:" + AV9UserGUID);
			}
			AV12SesReload = true;
			// The repository id is bound in both statements, so rows whose RepId differs are not
			// touched.
			AV11RepId = AV8CacheRepository.gxTpr_Id ;
			/* Using cursor P009Y2 */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9UserGUID)) )
			{
				// Argument order must match the placeholders of P009Y2: SesReload, then UserGUID,
				// then RepId.
				pr_default.execute(0, new Object[] {AV12SesReload, AV9UserGUID, AV11RepId});
				pr_default.close(0);
				(((IGxDataStore)dsDefault).SmartCacheProvider).SetUpdated("Session") ;
			}
			else
			{
				// With no usable GUID, every active session of the repository is flagged, whatever
				// user it belongs to.
				pr_default.execute(1, new Object[] {AV12SesReload, AV11RepId});
				pr_default.close(1);
				(((IGxDataStore)dsDefault).SmartCacheProvider).SetUpdated("Session") ;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==-GAMSetUserSessionAsReload ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The update is committed here, after whichever branch ran, as part of cleanup.
			context.CommitDataStores( "gamsetusersessionasreload",pr_default);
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

		/// <summary>
		/// pr_default is created here, so executePrivate cannot run before initialize.
		/// </summary>
		public override void initialize( )
		{
			AV12SesReload = false ;
			pr_default = new DataStoreProvider(context, new gamsetusersessionasreload__default(),
			   new Object[][]{
			   new Object[] {
			   }
			   , new Object[] {
			   }
			}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Holds the two UPDATE statements and binds their parameters; index 0 is the per-user update
	/// and index 1 the repository-wide one.
	/// </summary>
	public class gamsetusersessionasreload__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built on first use, so every instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0]) ,
				new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP009Y2 ;
				 prmP009Y2 = new Object[] {
					new Object[] {"SesReload",GXType.Int16,4,0} ,
					new Object[] {"AV9UserGUID",GXType.NVarChar,40,0} ,
					new Object[] {"AV11RepId",GXType.Int32,9,0}
				 } ;
				 Object[] prmP009Y3 ;
				 prmP009Y3 = new Object[] {
					new Object[] {"SesReload",GXType.Int16,4,0} ,
					new Object[] {"AV11RepId",GXType.Int32,9,0}
				 } ;
				 def = new CursorDef[] {
					new CursorDef("P009Y2", "UPDATE gam.Session SET SesReload=?  WHERE (UserGUID = ? and RepId = ?) AND (SesSts = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009Y2) ,
					new CursorDef("P009Y3", "UPDATE gam.Session SET SesReload=?  WHERE (RepId = ?) AND (SesSts = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009Y3)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binding is positional: parms[i] goes to placeholder i+1. For example, cursor 1 binds
		/// parms[0] to SesReload and parms[1] to RepId.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (bool)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						break;
					case 1 :
						stmt.SetParameter(1, (bool)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
			}
		}

		/// <summary>
		/// Routes these statements to the "GAM" store rather than "Default".
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}
}
