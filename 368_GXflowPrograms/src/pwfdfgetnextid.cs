/*
 * Hands out the next number in a counter kept per table name and level-1 id in the DFNum table,
 * creating the counter at 1 the first time a key is seen. execute stores the inputs in fields,
 * initialize builds the data store providers from the cursor definitions in
 * pwfdfgetnextid__default, and ExecutePrivate then runs them. ExecutePrivate reads the row under
 * an update lock, increments it and writes it back, or inserts a new row when none matches. The
 * result travels back through AV9NumeradorUltimoId to the out parameter or the executeUdp return
 * value. pwfdfgetnextid__gam supplies an empty cursor set for the GAM store.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfdfgetnextid : GXProcedure
	{
		override protected void ExecutePrivate( )
		{
			// AV10GXLvl1 is a found flag that only the select loop sets to 1, and it later chooses
			// between update and insert.
			AV10GXLvl1 = 0;
			/* Using cursor P00022 */
			pr_default.execute(0, new Object[] {A60DFNumTbl, AV8NumeradorIdNivel1});
			// Status 101 means no row; the break makes the body run at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These values come from the one-element buffers that getResults fills for cursor
				// 0.
				A58DFNumIdLvl1 = P00022_A58DFNumIdLvl1[0];
				A59DFNumLastId = P00022_A59DFNumLastId[0];
				AV10GXLvl1 = 1;
				// Example: a stored last id of 41 becomes 42, which is both written back and
				// returned to the caller.
				A59DFNumLastId = (int)(A59DFNumLastId+1);
				AV9NumeradorUltimoId = A59DFNumLastId;
				/* Using cursor P00023 */
				pr_default.execute(1, new Object[] {A59DFNumLastId, A60DFNumTbl, A58DFNumIdLvl1});
				pr_default.close(1);
				// Marks DFNum as changed so the smart cache does not serve stale reads of this
				// table.
				pr_default.SmartCacheProvider.SetUpdated("DFNum");
				break;
			}
			pr_default.close(0);
			// No matching row: the counter starts here, so the first id handed out for a new key
			// is 1.
			if ( AV10GXLvl1 == 0 )
			{
				AV9NumeradorUltimoId = 1;
				A58DFNumIdLvl1 = AV8NumeradorIdNivel1;
				A59DFNumLastId = AV9NumeradorUltimoId;
				/* Using cursor P00025 */
				pr_default.execute(3, new Object[] {A60DFNumTbl, A58DFNumIdLvl1, A59DFNumLastId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("DFNum");
				// A status of 1 from the insert sets the error code and the GXM_noupdate message,
				// otherwise both are cleared; the returned id is 1 either way.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Committing ends the transaction, which releases the update lock and makes the new
			// counter value visible to other callers.
			context.CommitDataStores("pwfdfgetnextid",pr_default);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain), so a
		/// caller that passed a context keeps them open.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pwfdfgetnextid",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// One-element buffers that cursor 0 fills; their order matches buf[0], buf[1] and
			// buf[2] in getResults.
			P00022_A60DFNumTbl = new string[] {""} ;
			P00022_A58DFNumIdLvl1 = new int[1] ;
			P00022_A59DFNumLastId = new int[1] ;
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new pwfdfgetnextid__gam(),
				new Object[][] {
				});
			// Each inner array lines up with a cursor index from getCursors (0 to 3); only the
			// select returns columns, so only the first has buffers.
			pr_default = new DataStoreProvider(context, new pwfdfgetnextid__default(),
				new Object[][] {
					new Object[] {
					P00022_A60DFNumTbl, P00022_A58DFNumIdLvl1, P00022_A59DFNumLastId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Configuration values are cached in static fields after the first read; a missing
		/// GXflowDataStore key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Example: a configured schema "wf" gives the prefix "wf.", so the SQL names wf.[DFNum];
		/// an empty schema leaves the table unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		public pwfdfgetnextid( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Works on UtlClone of the caller's context, and IsMain false keeps cleanup from closing
		/// connections.
		/// </summary>
		public pwfdfgetnextid( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The inputs must be assigned before initialize and ExecutePrivate, and the result is
		/// copied out only after they finish.
		/// </summary>
		public void execute( string aP0_DFNumTbl ,
							 int aP1_NumeradorIdNivel1 ,
							 out int aP2_NumeradorUltimoId )
		{
			this.A60DFNumTbl = aP0_DFNumTbl;
			this.AV8NumeradorIdNivel1 = aP1_NumeradorIdNivel1;
			this.AV9NumeradorUltimoId = 0 ;
			initialize();
			ExecutePrivate();
			aP2_NumeradorUltimoId=this.AV9NumeradorUltimoId;
		}

		public int executeUdp( string aP0_DFNumTbl ,
							   int aP1_NumeradorIdNivel1 )
		{
			execute(aP0_DFNumTbl, aP1_NumeradorIdNivel1, out aP2_NumeradorUltimoId);
			return AV9NumeradorUltimoId ;
		}

		public void executeSubmit( string aP0_DFNumTbl ,
								   int aP1_NumeradorIdNivel1 ,
								   out int aP2_NumeradorUltimoId )
		{
			this.A60DFNumTbl = aP0_DFNumTbl;
			this.AV8NumeradorIdNivel1 = aP1_NumeradorIdNivel1;
			this.AV9NumeradorUltimoId = 0 ;
			SubmitImpl();
			aP2_NumeradorUltimoId=this.AV9NumeradorUltimoId;
		}

		private short AV10GXLvl1 ;
		private int AV8NumeradorIdNivel1 ;
		private int AV9NumeradorUltimoId ;
		private int A58DFNumIdLvl1 ;
		private int A59DFNumLastId ;
		private int GX_INS11 ;
		/// <summary>
		/// The table-name key, bound as a 40-character NChar parameter in every cursor.
		/// </summary>
		private string A60DFNumTbl ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private string[] P00022_A60DFNumTbl ;
		private int[] P00022_A58DFNumIdLvl1 ;
		private int[] P00022_A59DFNumLastId ;
		private int aP2_NumeradorUltimoId ;
	}

	/// <summary>
	/// The GAM store gets no cursors, and its getResults has nothing to fill.
	/// </summary>
	public class pwfdfgetnextid__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
	}

	public class pwfdfgetnextid__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the configured store name, the same one the procedure's constructors look up for
		/// dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The positions here are the indices ExecutePrivate passes to execute: 0 is the locked
			// select, 1 the update and 3 the insert.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00022;
				 // Each parameter list follows the order of the values passed to
				 // pr_default.execute; for example, the update takes the last id, then the table
				 // name, then the level-1 id.
				 prmP00022 = new Object[] {
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@AV8NumeradorIdNivel1",GXType.Int32,6,0)
				} ;
				Object[] prmP00023;
				 prmP00023 = new Object[] {
				new ParDef("@DFNumLastId",GXType.Int32,6,0) ,
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@DFNumIdLvl1",GXType.Int32,6,0)
				} ;
				Object[] prmP00024;
				 prmP00024 = new Object[] {
				new ParDef("@DFNumLastId",GXType.Int32,6,0) ,
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@DFNumIdLvl1",GXType.Int32,6,0)
				} ;
				Object[] prmP00025;
				 prmP00025 = new Object[] {
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@DFNumIdLvl1",GXType.Int32,6,0) ,
				new ParDef("@DFNumLastId",GXType.Int32,6,0)
				} ;
				 // The SQL text includes GXflowDBSchemaPrefix, read once when the static
				 // definitions are first built.
				 def = new CursorDef[] {
					new CursorDef("P00022", "SELECT TOP 1 [DFNumTbl], [DFNumIdLvl1], [DFNumLastId] FROM " + GXflowDBSchemaPrefix + "[DFNum] WITH (UPDLOCK) WHERE [DFNumTbl] = @DFNumTbl and [DFNumIdLvl1] = @AV8NumeradorIdNivel1 ORDER BY [DFNumTbl], [DFNumIdLvl1] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00022,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00023", "UPDATE " + GXflowDBSchemaPrefix + "[DFNum] SET [DFNumLastId]=@DFNumLastId  WHERE [DFNumTbl] = @DFNumTbl AND [DFNumIdLvl1] = @DFNumIdLvl1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00023)
					,new CursorDef("P00024", "UPDATE " + GXflowDBSchemaPrefix + "[DFNum] SET [DFNumLastId]=@DFNumLastId  WHERE [DFNumTbl] = @DFNumTbl AND [DFNumIdLvl1] = @DFNumIdLvl1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00024)
					,new CursorDef("P00025", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFNum]([DFNumTbl], [DFNumIdLvl1], [DFNumLastId]) VALUES(@DFNumTbl, @DFNumIdLvl1, @DFNumLastId)", GxErrorMask.GX_NOMASK,prmP00025)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 returns data: column 1 is read as a 40-character string and columns 2
			// and 3 as integers into the buffers.
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
			}
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

	}

}
