/*
 * Marks a workflow user as deleted and removes the rows that depend on that user, reporting the
 * outcome as a short error code. The work starts when execute, executeUdp or executeSubmit stores
 * the user code and calls initialize. executePrivate then locks the WFUsers row through cursor 0,
 * checks an administrator condition, and uses S111 to look for active work items. If neither check
 * stops it, it deletes the user's roles, sessions and worklist rows and sets WFUsrDel to 1. After
 * that it may delete the matching GAM user and run pwfrnu, depending on a server preference.
 * pwfinternalremoveuser__default holds the SQL for the nine cursors that pr_default runs by index.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfinternalremoveuser : GXProcedure
	{
		/// <summary>
		/// Reads the data store name from configuration once and keeps it in a static field shared
		/// by all instances. It falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}

		}
		/// <summary>
		/// Schema name from configuration, cached statically after the first read, or an empty
		/// string when the key is not set.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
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
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}

		}
		/// <summary>
		/// Qualifies table names with the schema. For example, schema "WF" gives "WF.", so the
		/// table becomes "WF.WFUsers"; an empty schema leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}

		}
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set to true so that cleanup
		/// closes this context's connections; executeSubmit relies on this constructor for its
		/// background instance.
		/// </summary>
		public pwfinternalremoveuser()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwfinternalremoveuser(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{

		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// pr_default and the cursor buffers.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           out short aP1_WFError )
		{
			this.AV12WFUsrCod = aP0_WFUsrCod;
			this.AV11WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFError=this.AV11WFError;
		}

		/// <summary>
		/// Same path as execute, but returns the error code instead of using an out parameter. The
		/// code is also copied into the aP1_WFError field.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod )
		{
			this.AV12WFUsrCod = aP0_WFUsrCod;
			this.AV11WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFError=this.AV11WFError;
			return AV11WFError ;
		}

		/// <summary>
		/// Runs the removal on a thread-pool thread, using a new instance that has its own context
		/// seeded from this one through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_WFError )
		{
			pwfinternalremoveuser objpwfinternalremoveuser;
			objpwfinternalremoveuser = new pwfinternalremoveuser();
			objpwfinternalremoveuser.AV12WFUsrCod = aP0_WFUsrCod;
			objpwfinternalremoveuser.AV11WFError = 0 ;
			objpwfinternalremoveuser.context.SetSubmitInitialConfig(context);
			objpwfinternalremoveuser.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfinternalremoveuser);
			// This reads the field of the calling instance, not of the queued instance, so the
			// background run's result is not returned here.
			aP1_WFError=this.AV11WFError;
		}

		/// <summary>
		/// Thread-pool callback. It logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((pwfinternalremoveuser)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Found flag: it stays 0 unless cursor 0 returns a row, and it selects error 108
			// below.
			AV21GXLvl2 = 0;
			/* Using cursor P00922 */
			pr_default.execute(0, new Object[] {AV12WFUsrCod, AV12WFUsrCod});
			// Status 101 means no more rows. Because of the break at the end of the loop body, at
			// most one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00922_A80WFUsrCod[0];
				A479WFUsrInternal = P00922_A479WFUsrInternal[0];
				A628WFUsrAccLev = P00922_A628WFUsrAccLev[0];
				A480WFUsrDel = P00922_A480WFUsrDel[0];
				// Cursor 0 already filters on WFUsrInternal = 0; this re-checks the same condition
				// on the fetched row.
				if ( A479WFUsrInternal == 0 )
				{
					AV21GXLvl2 = 1;
					// Access level 3 users are checked with pwfexiadmin. When that call reports 0
					// in AV8exist, the code sets error 501 and leaves the loop before any
					// deletion.
					if ( A628WFUsrAccLev == 3 )
					{
						new pwfexiadmin(context ).execute( ref  A80WFUsrCod, ref  AV8exist) ;
						if ( AV8exist == 0 )
						{
							AV11WFError = 501;
							/* Using cursor P00923 */
							pr_default.execute(1, new Object[] {A480WFUsrDel, A80WFUsrCod});
							pr_default.close(1);
							// Each write is followed by SetUpdated on the affected table, so
							// cached query results for that table are invalidated.
							dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
							if (true) break;
						}
					}
					// AV8exist is reused here, so it is reset before S111 sets it to 1 on finding
					// an active work item.
					AV8exist = 0;
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					// A user who still has an active work item is not removed. The code returns
					// error 500 and exits before any delete runs.
					if ( AV8exist == 1 )
					{
						AV11WFError = 500;
						pr_default.close(0);
						cleanup();
						return  ;
					}
					/* Using cursor P00924 */
					pr_default.execute(2, new Object[] {A80WFUsrCod});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
					/* Using cursor P00925 */
					pr_default.execute(3, new Object[] {A80WFUsrCod});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("WFUsers1");
					/* Using cursor P00926 */
					pr_default.execute(4, new Object[] {A80WFUsrCod});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("WFURR");
					/* Using cursor P00927 */
					pr_default.execute(5, new Object[] {A80WFUsrCod});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("WFWorklist");
					/* Using cursor P00928 */
					pr_default.execute(6, new Object[] {A80WFUsrCod});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("WFSessions");
					// The WFUsers row is not deleted; setting WFUsrDel to 1 marks it as removed.
					A480WFUsrDel = 1;
					/* Using cursor P00929 */
					pr_default.execute(7, new Object[] {A480WFUsrDel, A80WFUsrCod});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
				}
				if (true) break;
			}
			pr_default.close(0);
			// No eligible row was found for the code, either because it does not exist or because
			// WFUsrInternal is not 0, so the code returns 108.
			if ( AV21GXLvl2 == 0 )
			{
				AV11WFError = 108;
				cleanup();
			}
			else
			{
				// When GAM authentication is in use, the GAM user is looked up by the lower-cased
				// user code and deleted. A failed delete returns 700 without reaching the
				// nomination step.
				if ( new pwfisgamauthentication(context).executeUdp( ) )
				{
					AV17GAMUser = AV16GAMRepository.getuserbylogin("", StringUtil.Lower( AV12WFUsrCod), ref AV18GAMErrors);
					// The delete is attempted only when the lookup reported no errors. If the
					// lookup fails, this step is skipped silently and processing continues.
					if ( AV18GAMErrors.Count == 0 )
					{
						AV17GAMUser.delete();
						if ( AV17GAMUser.fail() )
						{
							AV11WFError = 700;
							cleanup();
							return  ;
						}
					}
				}
				// Server preference 1122 is read as text and parsed with "." as the decimal
				// separator. A value of 1 triggers pwfrnu.
				new pwfgetserverpreference(context ).execute(  AV13WFUsrSH,  1122, out  AV14prefValue) ;
				AV15nominate = (short)(NumberUtil.Val( AV14prefValue, "."));
				if ( AV15nominate == 1 )
				{
					// pwfrnu writes its own result into AV11WFError, replacing the value set
					// earlier.
					new pwfrnu(context ).execute(  AV12WFUsrCod, out  AV11WFError) ;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Sets AV8exist to 1 when cursor 8 returns at least one work item for the user with
		/// WFItemStsAct = 1. Otherwise AV8exist is left unchanged.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P009210 */
			pr_default.execute(8, new Object[] {AV12WFUsrCod});
			// The query fetches at most one row, and the break stops after the first, so this only
			// tests whether such a row exists.
			while ( (pr_default.getStatus(8) != 101) )
			{
				A249WFItemUsrCod = P009210_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P009210_n249WFItemUsrCod[0];
				A258WFItemStsAct = P009210_A258WFItemStsAct[0];
				A81WFItemId = P009210_A81WFItemId[0];
				AV8exist = 1;
				if (true) break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates one-element buffers that pr_default fills on each fetch. The buffer groups are
		/// listed in cursor-index order, so cursors 0 and 8 get buffers and update cursors 1 to 7
		/// get empty arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00922_A80WFUsrCod = new string[] {""} ;
			P00922_A479WFUsrInternal = new short[1] ;
			P00922_A628WFUsrAccLev = new short[1] ;
			P00922_A480WFUsrDel = new short[1] ;
			A80WFUsrCod = "";
			AV17GAMUser = new SdtGAMUser(context);
			AV18GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GXflow.Programs");
			AV16GAMRepository = new SdtGAMRepository(context);
			AV13WFUsrSH = "";
			AV14prefValue = "";
			P009210_A249WFItemUsrCod = new string[] {""} ;
			P009210_n249WFItemUsrCod = new bool[] {false} ;
			P009210_A258WFItemStsAct = new short[1] ;
			P009210_A81WFItemId = new long[1] ;
			A249WFItemUsrCod = "";
			// The row of arrays at each position must match the cursor at the same index in
			// getCursors and the buffer layout in getResults.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfinternalremoveuser__default(),
				new Object[][] {
					new Object[] {
					P00922_A80WFUsrCod, P00922_A479WFUsrInternal, P00922_A628WFUsrAccLev, P00922_A480WFUsrDel
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P009210_A249WFItemUsrCod, P009210_n249WFItemUsrCod, P009210_A258WFItemStsAct, P009210_A81WFItemId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private short AV11WFError ;
		/// <summary>
		/// Set to 1 when cursor 0 yields a row. It decides between error 108 and the GAM and
		/// nomination steps.
		/// </summary>
		private short AV21GXLvl2 ;
		private short A479WFUsrInternal ;
		private short A628WFUsrAccLev ;
		private short A480WFUsrDel ;
		/// <summary>
		/// Shared by the pwfexiadmin check and S111: 0 or 1 in each case.
		/// </summary>
		private short AV8exist ;
		private short AV15nominate ;
		private short A258WFItemStsAct ;
		private long A81WFItemId ;
		private string AV12WFUsrCod ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string AV13WFUsrSH ;
		private string AV14prefValue ;
		private string A249WFItemUsrCod ;
		private bool returnInSub ;
		private bool n249WFItemUsrCod ;
		private SdtGAMRepository AV16GAMRepository ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00922_A80WFUsrCod ;
		private short[] P00922_A479WFUsrInternal ;
		private short[] P00922_A628WFUsrAccLev ;
		private short[] P00922_A480WFUsrDel ;
		private string[] P009210_A249WFItemUsrCod ;
		private bool[] P009210_n249WFItemUsrCod ;
		private short[] P009210_A258WFItemStsAct ;
		private long[] P009210_A81WFItemId ;
		private short aP1_WFError ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV18GAMErrors ;
		private SdtGAMUser AV17GAMUser ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter binding and the result mapping for the cursors that
	/// pr_default runs by index.
	/// </summary>
	public class pwfinternalremoveuser__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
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
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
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
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}

		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}

		}

		/// <summary>
		/// Names the data store the cursors run against, which is the same configured store the
		/// procedure opens as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order fixes the cursor indexes used by executePrivate: 0 and 8 are
			// row-returning queries, and 1 to 7 are updates or deletes.
			return new GeneXus.Data.NTier.ICursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[6])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[8])
		};
	}

	private void cursorDefinitions( )
	{
		// The definitions are built once per process into a static array, so the schema prefix is
		// fixed at the first call.
		if ( def == null )
		{
			 // Cursor 0 binds the user code twice, once for each placeholder, and locks WFUsrDel
			 // for update. Cursor 8 returns at most one row and is read-only. All user-code
			 // parameters are declared as DB2 Char of length 40.
			 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00922", "SELECT WFUsrCod, WFUsrInternal, WFUsrAccLev, WFUsrDel FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrCod = ?) AND ((WFUsrCod = ?) AND (WFUsrInternal = 0))  FOR UPDATE OF WFUsrDel" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[]{"AV12WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} ,
				new Object[] {"AV12WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }
				,1, 1 ,true, false ),
				new GeneXus.Data.NTier.ADO.CursorDef("P00923", "UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrDel=?  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrDel", IBM.Data.DB2.DB2Type.SmallInt, 1, 0} ,
				new Object[] {"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P00924", "DELETE FROM " + GXflowDBSchemaPrefix + "WFRoles1  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P00925", "DELETE FROM " + GXflowDBSchemaPrefix + "WFUsers1  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P00926", "DELETE FROM " + GXflowDBSchemaPrefix + "WFURR  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P00927", "DELETE FROM " + GXflowDBSchemaPrefix + "WFWorklist  WHERE WFWrkLstUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P00928", "DELETE FROM " + GXflowDBSchemaPrefix + "WFSessions  WHERE WFUsrCod = ? and WFSHVal = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P00929", "UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrDel=?  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"WFUsrDel", IBM.Data.DB2.DB2Type.SmallInt, 1, 0} ,
				new Object[] {"WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }),
				new GeneXus.Data.NTier.ADO.CursorDef("P009210", "SELECT WFItemUsrCod, WFItemStsAct, WFItemId FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE WFItemStsAct = 1 and WFItemUsrCod = ? ORDER BY WFItemStsAct, WFItemUsrCod FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[]{"AV12WFUsrCod", IBM.Data.DB2.DB2Type.Char, 40, 0} }
				,1, 0 ,false, true )
			};
		}
	}

	/// <summary>
	/// Copies the current row into the buffers registered in initialize, using column positions
	/// from the SELECT lists. Update cursors return nothing, so they have no case here.
	/// </summary>
	public void getResults( int cursor ,
                          GeneXus.Data.NTier.IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				return;
			// Also records whether WFItemUsrCod was null, in the n249WFItemUsrCod buffer.
			case 8 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((long[]) buf[3])[0] = rslt.getLong(3);
				return;
		}
	}

	/// <summary>
	/// Binds parms to the placeholders in order. Each case must match its cursor's placeholder
	/// count and types: cursors 1 and 7 take the flag and then the code, cursor 0 takes the code
	/// twice, and the rest take only the code.
	/// </summary>
	public void setParameters( int cursor ,
                             GeneXus.Data.NTier.IFieldSetter stmt ,
                             Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			case 1 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			case 2 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
			case 3 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
			case 4 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
			case 5 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
			case 6 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
			case 7 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			case 8 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
		}
	}

	private static string _GXflowDataStore=null;
	private static string _GXflowDBSchema=null;
	private static string _GXFlowDeclareRI=null;
	 /// <summary>
	 /// Shared by all helper instances and filled lazily by cursorDefinitions.
	 /// </summary>
	 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
}
