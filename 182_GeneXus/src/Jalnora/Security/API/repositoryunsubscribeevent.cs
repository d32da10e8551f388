/*
 * Marks one event subscription of the current repository as unsubscribed and clears the cache
 * entries kept for its event. executePrivate first asks gamgetrepositoryconnection for the
 * repository, and any error it reports ends the run with isOk false. It then fetches the
 * subscription row with a locking select, sets its status to "u", removes matching cache keys
 * through S111 and writes the status back, flagging the table as updated in the smart cache. When
 * no row matches, isOk is reset to false and error 325 is added.
 * repositoryunsubscribeevent__default supplies both SQL cursors and binds their parameters and
 * results.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class repositoryunsubscribeevent : GXProcedure
	{
		public repositoryunsubscribeevent( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositoryunsubscribeevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EventSubscriptionId ,
				 out bool aP1_isOk ,
				 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15EventSubscriptionId = aP0_EventSubscriptionId;
			this.AV10isOk = false ;
			// Errors always starts as a fresh collection, so callers get an empty one rather than
			// null when nothing went wrong.
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_isOk=this.AV10isOk;
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_EventSubscriptionId ,
										out bool aP1_isOk )
		{
			// Only the error collection is returned; isOk still comes back through the out
			// parameter.
			execute(aP0_EventSubscriptionId, out aP1_isOk, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( string aP0_EventSubscriptionId ,
					   out bool aP1_isOk ,
					   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			repositoryunsubscribeevent objrepositoryunsubscribeevent;
			objrepositoryunsubscribeevent = new repositoryunsubscribeevent();
			objrepositoryunsubscribeevent.AV15EventSubscriptionId = aP0_EventSubscriptionId;
			objrepositoryunsubscribeevent.AV10isOk = false ;
			objrepositoryunsubscribeevent.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositoryunsubscribeevent.context.SetSubmitInitialConfig(context);
			objrepositoryunsubscribeevent.initialize();
			// In the pool thread, executePrivateCatch passes any exception to
			// GXUtil.SaveToEventLog and rethrows it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositoryunsubscribeevent);
			aP1_isOk=this.AV10isOk;
			aP2_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositoryunsubscribeevent)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV9Errors) ;
			// A non-empty error list here means no repository is available, so the procedure stops
			// before touching the database and isOk stays false.
			if ( AV9Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV10isOk = true;
			// AV21GXLvl8 records whether the select returned a row; it stays 0 when the
			// subscription does not exist.
			AV21GXLvl8 = 0;
			/* Using cursor P00H82 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV15EventSubscriptionId, AV11CacheRepository.gxTpr_Id, AV15EventSubscriptionId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1103EveSusId = P00H82_A1103EveSusId[0];
				A1RepId = P00H82_A1RepId[0];
				A1112EveSusStatus = P00H82_A1112EveSusStatus[0];
				A1094EveSusEntity = P00H82_A1094EveSusEntity[0];
				AV21GXLvl8 = 1;
				A1112EveSusStatus = "u";
				AV18Event = A1094EveSusEntity;
				/* Execute user subroutine: 'DELETEPATTERNCACHE' */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				/* Using cursor P00H83 */
				pr_default.execute(1, new Object[] {A1112EveSusStatus, A1RepId, A1103EveSusId});
				pr_default.close(1);
				// Marks EventSuscription as changed in the Default store's smart cache, so cached
				// query results for that table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("EventSuscription") ;
				// At most one row is handled; the loop exits after the first fetch.
				if (true) break;
			}
			pr_default.close(0);
			if ( AV21GXLvl8 == 0 )
			{
				AV10isOk = false;
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 325;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV9Errors.Add(AV13Error, 0);
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'DELETEPATTERNCACHE' Routine */
			AV16CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0)) + "-Event:" + StringUtil.Trim( AV18Event) + "-";
			GXt_char1 = AV17CacheName;
			// The cache name is resolved for the "EventSubscription" category and is passed with
			// the key to removecachepattern.
			new gamgetcachename(context ).execute(  "EventSubscription", out  GXt_char1) ;
			AV17CacheName = GXt_char1;
			AV14GAMCache.removecachepattern(AV17CacheName, AV16CacheKey);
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
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			// Each result buffer is a one-element array that the data store provider overwrites on
			// every fetch of cursor 0.
			P00H82_A1103EveSusId = new string[] {""} ;
			P00H82_A1RepId = new int[1] ;
			P00H82_A1112EveSusStatus = new string[] {""} ;
			P00H82_A1094EveSusEntity = new string[] {""} ;
			A1103EveSusId = "";
			A1112EveSusStatus = "";
			A1094EveSusEntity = "";
			AV18Event = "";
			AV13Error = new SdtErrorSDT(context);
			AV16CacheKey = "";
			AV17CacheName = "";
			GXt_char1 = "";
			AV14GAMCache = new SdtGAMCache(context);
			// The buffer arrays must be listed in the order getResults writes them: id, repository
			// id, status and entity for cursor 0, and none for the update cursor.
			pr_default = new DataStoreProvider(context, new repositoryunsubscribeevent__default(),
				new Object[][] {
					new Object[] {
					P00H82_A1103EveSusId, P00H82_A1RepId, P00H82_A1112EveSusStatus, P00H82_A1094EveSusEntity
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV21GXLvl8 ;
		private int A1RepId ;
		private string AV15EventSubscriptionId ;
		private string scmdbuf ;
		private string A1103EveSusId ;
		private string A1112EveSusStatus ;
		private string A1094EveSusEntity ;
		private string AV18Event ;
		private string AV16CacheKey ;
		private string AV17CacheName ;
		private string GXt_char1 ;
		private bool AV10isOk ;
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00H82_A1103EveSusId ;
		private int[] P00H82_A1RepId ;
		private string[] P00H82_A1112EveSusStatus ;
		private string[] P00H82_A1094EveSusEntity ;
		private bool aP1_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtGAMCache AV14GAMCache ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtErrorSDT AV13Error ;
	}

	/// <summary>
	/// Describes the procedure's two cursors: index 0 is the locking select and index 1 is the
	/// status update.
	/// </summary>
	public class repositoryunsubscribeevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// def is static and built on first use, so all instances share one set of cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H82 ;
				prmP00H82 = new Object[] {
				new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV15EventSubscriptionId",GXType.Char,40,0} ,
				new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV15EventSubscriptionId",GXType.Char,40,0}
				} ;
				Object[] prmP00H83 ;
				prmP00H83 = new Object[] {
				new Object[] {"EveSusStatus",GXType.Char,1,0} ,
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"EveSusId",GXType.Char,40,0}
				} ;
				 // The select takes FOR UPDATE OF EveSusStatus, locking the status column that
				 // cursor 1 then writes.
				 def = new CursorDef[] {
					new CursorDef("P00H82", "SELECT EveSusId, RepId, EveSusStatus, EveSusEntity FROM gam.EventSuscription WHERE (RepId = ? AND EveSusId = ?) AND (RepId = ? and EveSusId = ?)  FOR UPDATE OF EveSusStatus", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00H82,1, 0 ,true, false )
					,new CursorDef("P00H83", "UPDATE gam.EventSuscription SET EveSusStatus=?  WHERE RepId = ? AND EveSusId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H83)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column widths match the parameter sizes: 40 for the id, 1 for the status and
					// 60 for the entity, read into the buffers registered in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					// Parameter positions follow each statement's placeholders; for cursor 1 they
					// are status, then RepId, then EveSusId.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			// Both cursors are run against the GAM data store.
			return "GAM";
		}

	}

}
