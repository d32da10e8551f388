/*
 * Copies each workflow instance's day-of-week value from its matching DWFDay row into the
 * DWFInstance row itself. The procedure class builds a DataStoreProvider over the helper class and
 * opens cursor 0, a locked SELECT joining DWFInstance to DWFDay on year, month and day. For each
 * fetched row it runs cursor 1, an UPDATE keyed on all nine DWFInstance key columns. The helper
 * supplies the SQL, prefixed with the configured schema, and copies each result row into
 * one-element arrays that the procedure reads after every fetch. initialize must run before
 * ExecutePrivate, since it creates those arrays and pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
	/// <summary>
	/// execute runs the whole pass synchronously, and executeSubmit hands the same work to
	/// SubmitImpl.
	/// </summary>
	public class dwfinstanceloadredundancy : GXProcedure
	{
		private short A52DWFDayWeekId ;
		private short A51DWFDayId ;
		private short A50DWFMonthId ;
		private short A49DWFYearId ;
		private short O52DWFDayWeekId ;
		private int A55DWFPrcVerId ;
		private long A58DWFInsPrcId ;
		private string A53DWFPrjName ;
		private string A54DWFPrcName ;
		private string A56DWFUsrCod ;
		private string A57DWFStsId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers registered with the provider in initialize; each fetch overwrites
		/// slot 0, so they hold only the current row.
		/// </summary>
		private short[] DWFINSTANC2_A52DWFDayWeekId ;
		private string[] DWFINSTANC2_A53DWFPrjName ;
		private short[] DWFINSTANC2_A51DWFDayId ;
		private short[] DWFINSTANC2_A50DWFMonthId ;
		private short[] DWFINSTANC2_A49DWFYearId ;
		private string[] DWFINSTANC2_A54DWFPrcName ;
		private int[] DWFINSTANC2_A55DWFPrcVerId ;
		private string[] DWFINSTANC2_A56DWFUsrCod ;
		private string[] DWFINSTANC2_A57DWFStsId ;
		private long[] DWFINSTANC2_A58DWFInsPrcId ;
		/// <summary>
		/// Static caches shared by every instance of this class: each is read from configuration on
		/// first use and then reused.
		/// </summary>
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get
			{
				// Null means not yet loaded; a missing GXflowDataStore setting falls back to the
				// store named Default.
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					// A missing setting gives an empty schema, which GXflowDBSchemaPrefix turns
					// into no prefix at all.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Example: schema dbo yields "dbo.", so the table becomes dbo.[DWFInstance]; an
				// empty schema leaves plain [DWFInstance].
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone constructor: creates and loads its own context, and IsMain=true makes cleanup
		/// close its connections.
		/// </summary>
		public dwfinstanceloadredundancy()
		{
			context=new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain=true;
			context.SetDefaultTheme("kbaux",false);
		}
		/// <summary>
		/// Nested constructor: reuses the caller's context, and IsMain=false leaves those
		/// connections open for the caller.
		/// </summary>
		public dwfinstanceloadredundancy(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute()
		{
			// initialize must come first so the buffers and pr_default exist before ExecutePrivate
			// uses them.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor DWFINSTANC2 */
			pr_default.execute(0);
			// Loops until cursor 0 reports status 101, which ends the scan; an empty join skips
			// the loop and goes straight to cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider registered the same array for both selected day-of-week columns, so
				// getResults writes T1's value and then T2's into slot 0, and this read yields the
				// DWFDay value. Example: an instance holding 3 whose day row holds 5 reads 5.
				A52DWFDayWeekId = DWFINSTANC2_A52DWFDayWeekId[0];
				A52DWFDayWeekId = DWFINSTANC2_A52DWFDayWeekId[0];
				A53DWFPrjName = DWFINSTANC2_A53DWFPrjName[0];
				A51DWFDayId = DWFINSTANC2_A51DWFDayId[0];
				A50DWFMonthId = DWFINSTANC2_A50DWFMonthId[0];
				A49DWFYearId = DWFINSTANC2_A49DWFYearId[0];
				A54DWFPrcName = DWFINSTANC2_A54DWFPrcName[0];
				A55DWFPrcVerId = DWFINSTANC2_A55DWFPrcVerId[0];
				A56DWFUsrCod = DWFINSTANC2_A56DWFUsrCod[0];
				A57DWFStsId = DWFINSTANC2_A57DWFStsId[0];
				A58DWFInsPrcId = DWFINSTANC2_A58DWFInsPrcId[0];
				O52DWFDayWeekId = A52DWFDayWeekId;
				A52DWFDayWeekId = DWFINSTANC2_A52DWFDayWeekId[0];
				O52DWFDayWeekId = A52DWFDayWeekId;
				A52DWFDayWeekId = O52DWFDayWeekId;
				O52DWFDayWeekId = A52DWFDayWeekId;
				/* Using cursor DWFINSTANC3 */
				pr_default.execute(1, new Object[] {A52DWFDayWeekId, A49DWFYearId, A50DWFMonthId, A51DWFDayId, A53DWFPrjName, A54DWFPrcName, A55DWFPrcVerId, A56DWFUsrCod, A57DWFStsId, A58DWFInsPrcId});
				// Cursor 1 writes that value to the row matched by the nine key values just read,
				// and is closed before the next fetch.
				pr_default.close(1);
				// Flags the DWFInstance table as updated in the provider's smart cache after each
				// row.
				pr_default.SmartCacheProvider.SetUpdated("DWFInstance");
				// Advances cursor 0 and refills the buffers before the loop condition is tested
				// again.
				pr_default.readNext(0);
			}
			// Closes the scan cursor; cleanup then closes any remaining cursors and exits.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			// Only a standalone run owns its connections, so only then are they closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			DWFINSTANC2_A52DWFDayWeekId = new short[1] ;
			DWFINSTANC2_A53DWFPrjName = new string[] {""} ;
			DWFINSTANC2_A51DWFDayId = new short[1] ;
			DWFINSTANC2_A50DWFMonthId = new short[1] ;
			DWFINSTANC2_A49DWFYearId = new short[1] ;
			DWFINSTANC2_A54DWFPrcName = new string[] {""} ;
			DWFINSTANC2_A55DWFPrcVerId = new int[1] ;
			DWFINSTANC2_A56DWFUsrCod = new string[] {""} ;
			DWFINSTANC2_A57DWFStsId = new string[] {""} ;
			DWFINSTANC2_A58DWFInsPrcId = new long[1] ;
			A53DWFPrjName = "";
			A54DWFPrcName = "";
			A56DWFUsrCod = "";
			A57DWFStsId = "";
			// Entries in the first inner array line up with the buf indexes in getResults for
			// cursor 0, with indexes 0 and 1 both being DWFINSTANC2_A52DWFDayWeekId. The empty
			// second array belongs to cursor 1, which returns no rows.
			pr_default = new DataStoreProvider(context, new dwfinstanceloadredundancy__default(),
				new Object[][] {
					new Object[] {
					DWFINSTANC2_A52DWFDayWeekId, DWFINSTANC2_A52DWFDayWeekId, DWFINSTANC2_A53DWFPrjName, DWFINSTANC2_A51DWFDayId, DWFINSTANC2_A50DWFMonthId, DWFINSTANC2_A49DWFYearId, DWFINSTANC2_A54DWFPrcName, DWFINSTANC2_A55DWFPrcVerId, DWFINSTANC2_A56DWFUsrCod, DWFINSTANC2_A57DWFStsId,
					DWFINSTANC2_A58DWFInsPrcId
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Describes the two cursors for the provider: their SQL, parameter types and how cursor 0 rows
	/// are copied into buffers. Its configuration properties repeat the same lookups with their own
	/// static caches.
	/// </summary>
	public class dwfinstanceloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions()
		{
			// def is static, so the SQL is built once per process using the schema prefix read at
			// that time.
			if ( def == null)
			{
				Object[] prmDWFINSTANC2;
				prmDWFINSTANC2 = new Object[] {
				};
				Object[] prmDWFINSTANC3;
				// Parameter order must match the values passed to pr_default.execute(1, ...): the
				// new day-of-week first, then the nine WHERE keys.
				prmDWFINSTANC3 = new Object[] {
				new ParDef("@DWFDayWeekId", GXType.Int16, 1,0) ,
				new ParDef("@DWFYearId", GXType.Int16, 4,0) ,
				new ParDef("@DWFMonthId", GXType.Int16, 2,0) ,
				new ParDef("@DWFDayId", GXType.Int16, 2,0) ,
				new ParDef("@DWFPrjName", GXType.Char, 100,0) ,
				new ParDef("@DWFPrcName", GXType.Char, 100,0) ,
				new ParDef("@DWFPrcVerId", GXType.Int32, 6,0) ,
				new ParDef("@DWFUsrCod", GXType.Char, 40,0) ,
				new ParDef("@DWFStsId", GXType.Char, 30,0) ,
				new ParDef("@DWFInsPrcId", GXType.Decimal, 10,0)
				};
				// The SELECT takes update locks on DWFInstance and orders by its full key;
				// instances with no matching DWFDay row are dropped by the inner join and left
				// unchanged.
				def= new CursorDef[] {
					new CursorDef("DWFINSTANC2", "SELECT T1.[DWFDayWeekId], T2.[DWFDayWeekId], T1.[DWFPrjName], T1.[DWFDayId], T1.[DWFMonthId], T1.[DWFYearId], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId] FROM (" + GXflowDBSchemaPrefix + "[DWFInstance] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[DWFDay] T2 ON T2.[DWFYearId] = T1.[DWFYearId] AND T2.[DWFMonthId] = T1.[DWFMonthId] AND T2.[DWFDayId] = T1.[DWFDayId]) ORDER BY T1.[DWFYearId], T1.[DWFMonthId], T1.[DWFDayId], T1.[DWFPrjName], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmDWFINSTANC2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("DWFINSTANC3", "UPDATE " + GXflowDBSchemaPrefix + "[DWFInstance] SET [DWFDayWeekId]=@DWFDayWeekId  WHERE [DWFYearId] = @DWFYearId AND [DWFMonthId] = @DWFMonthId AND [DWFDayId] = @DWFDayId AND [DWFPrjName] = @DWFPrjName AND [DWFPrcName] = @DWFPrcName AND [DWFPrcVerId] = @DWFPrcVerId AND [DWFUsrCod] = @DWFUsrCod AND [DWFStsId] = @DWFStsId AND [DWFInsPrcId] = @DWFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmDWFINSTANC3)
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch ( cursor )
			{
				// Copies result columns 1 to 11 into buf slots 0 to 10, reading strings at their
				// column widths of 100, 40 and 30.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((string[]) buf[6])[0] = rslt.getString(7, 100);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((string[]) buf[8])[0] = rslt.getString(9, 40);
					((string[]) buf[9])[0] = rslt.getString(10, 30);
					((long[]) buf[10])[0] = rslt.getLong(11);
					break;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
