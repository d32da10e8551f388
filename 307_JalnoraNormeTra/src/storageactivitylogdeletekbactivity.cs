/*
 * Deletes every ActivityLog row whose KBCatalogKBAlias equals the given name, and reports through
 * isOK whether all deletions succeeded. Cursor P005D2, defined in the __default helper class,
 * selects the key columns of the matching rows. For each row, the key is loaded into an
 * SdtActivityLog object and deleted through it. The first failed delete sets isOK to false and
 * stops the loop; rows deleted before it are not restored by this code. With no matching rows,
 * isOK stays true. initialize must run before executePrivate because it creates the result buffers
 * and the data store provider that the loop reads from.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra
{
	public class storageactivitylogdeletekbactivity : GXProcedure
	{
		public storageactivitylogdeletekbactivity( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = (IGxDataStore) (context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore) (context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore) (context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false) ;
		}

		public storageactivitylogdeletekbactivity( IGxContext context )
		{
			this.context = context;
			dsGXSVer2 = (IGxDataStore) (context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore) (context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore) (context.GetDataStore("Default"));
			IsMain = false;
		}

		public void execute( string aP0_kbname ,
                          out bool aP1_isOK )
		{
			this.AV9kbname = aP0_kbname;
			this.AV8isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV8isOK;
		}

		public bool executeUdp( string aP0_kbname )
		{
			execute(aP0_kbname, out aP1_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( string aP0_kbname ,
                                 out bool aP1_isOK )
		{
			storageactivitylogdeletekbactivity objstorageactivitylogdeletekbactivity;
			objstorageactivitylogdeletekbactivity = new storageactivitylogdeletekbactivity();
			objstorageactivitylogdeletekbactivity.AV9kbname = aP0_kbname;
			objstorageactivitylogdeletekbactivity.AV8isOK = false ;
			objstorageactivitylogdeletekbactivity.context.SetSubmitInitialConfig(context);
			objstorageactivitylogdeletekbactivity.initialize();
			// The background copy runs executePrivate on a fresh instance whose context was
			// configured from this one through SetSubmitInitialConfig.
			Submit( executePrivateCatch,objstorageactivitylogdeletekbactivity);
			aP1_isOK=this.AV8isOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				storageactivitylogdeletekbactivity stateClass = (storageactivitylogdeletekbactivity)stateInfo;
				stateClass.executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// isOK starts true, so an empty result or a full run without failures reports success.
			this.AV8isOK = true;
			/* Using cursor P005D2 */
			pr_default.execute(0, new Object[] {AV9kbname});
			// The loop ends once getStatus reports 101. Each pass copies the current row from the
			// one-element P005D2 buffers, which getResults refills on every readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A17KBCatalogKBAlias = P005D2_A17KBCatalogKBAlias[0] ;
				A29ActivityLogOperation = P005D2_A29ActivityLogOperation[0] ;
				A25ActivityLogTimestamp = P005D2_A25ActivityLogTimestamp[0] ;
				A24ActivityLogModelId = P005D2_A24ActivityLogModelId[0] ;
				// Load takes the full key in this order: alias, model id, timestamp, operation.
				// All four values come from the current row.
				AV10GXS_ActivityLog.Load(A17KBCatalogKBAlias, A24ActivityLogModelId, A25ActivityLogTimestamp, A29ActivityLogOperation);
				AV10GXS_ActivityLog.Delete();
				if ( AV10GXS_ActivityLog.Fail() )
				{
					this.AV8isOK = false;
					// break skips readNext, but close below still runs, so the cursor is released
					// on the failure path too.
					break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P005D2_A17KBCatalogKBAlias = new string[] {""} ;
			P005D2_A29ActivityLogOperation = new short[1] ;
			P005D2_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
			P005D2_A24ActivityLogModelId = new int[1] ;
			A17KBCatalogKBAlias = "";
			A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
			AV10GXS_ActivityLog = new SdtActivityLog(context);
			// The inner array lists the buffers for the one cursor, in the same order that
			// getResults fills buf[0] to buf[3]. Changing one order without the other mixes up the
			// columns.
			pr_default = new DataStoreProvider(context, new storageactivitylogdeletekbactivity__default(),
				new Object[][] {
					new Object[] {
					P005D2_A17KBCatalogKBAlias, P005D2_A29ActivityLogOperation, P005D2_A25ActivityLogTimestamp, P005D2_A24ActivityLogModelId
					}
				}
			);
		}

		private short A29ActivityLogOperation ;
		private int A24ActivityLogModelId ;
		private String scmdbuf ;
		private DateTime A25ActivityLogTimestamp ;
		private bool AV8isOK ;
		private String AV9kbname ;
		private String A17KBCatalogKBAlias ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P005D2_A17KBCatalogKBAlias ;
		private short[] P005D2_A29ActivityLogOperation ;
		private DateTime[] P005D2_A25ActivityLogTimestamp ;
		private int[] P005D2_A24ActivityLogModelId ;
		private bool aP1_isOK ;
		private SdtActivityLog AV10GXS_ActivityLog ;
	}

	public class storageactivitylogdeletekbactivity__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so the cursor definition is built on the first getCursors call and shared
		/// by every instance afterwards.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The query reads WITH (NOLOCK) and filters only on the alias parameter, which is
				 // declared as NVarChar of length 100.
				 def = new CursorDef[] {
					 new CursorDef("P005D2", "SELECT [KBCatalogKBAlias], [ActivityLogOperation], [ActivityLogTimestamp], [ActivityLogModelId] FROM [ActivityLog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @AV9kbname ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9kbname", GXType.NVarChar, 100, 0)}, 100, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch (cursor)
			{
				// Column 1 is the alias, 2 the operation as a short, 3 the timestamp and 4 the
				// model id, matching the order of the SELECT list.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

	}

}
