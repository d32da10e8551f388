/*
 * Hands out the next sequence number from a counter row in the DFNum table, keyed by a table name
 * and a first-level id. ExecutePrivate reads the row under an update lock, then increments the
 * last id, writes it back and returns it. If no row matches, it inserts one that starts at 1. The
 * work is committed before cleanup, and cleanup commits again. The __default helper defines the
 * select, update and insert statements by cursor index, and __gam is an empty helper for the GAM
 * store.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GXflow.Programs {
	public class pwfdfgetnextid : GXProcedure {
		public pwfdfgetnextid( )
		{
			// DisconnectAtCleanup is set in both constructors.
			DisconnectAtCleanup = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// The caller's context is cloned with UtlClone, so this procedure's commits run on the
		/// copy rather than on the caller's context object.
		/// </summary>
		public pwfdfgetnextid(IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		static private string _GXflowDataStore ;
		private string GXflowDataStore 
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static private string _GXflowDBSchema ;
		private string GXflowDBSchema 
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static private string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI 
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// The output starts at 0 and is copied out only after ExecuteImpl. initialize must come
		/// first because it creates pr_default.
		/// </summary>
		public void execute( string aP0_DFNumTbl ,
							 int aP1_NumeradorIdNivel1 ,
							 out int aP2_NumeradorUltimoId )
		{
			this.A60DFNumTbl = aP0_DFNumTbl;
			this.AV8NumeradorIdNivel1 = aP1_NumeradorIdNivel1;
			this.AV9NumeradorUltimoId = 0 ;
			initialize();
			ExecuteImpl();
			aP2_NumeradorUltimoId=this.AV9NumeradorUltimoId;
		}

		/// <summary>
		/// The field aP2_NumeradorUltimoId is only the out slot; the value is returned from
		/// AV9NumeradorUltimoId.
		/// </summary>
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

		protected override void ExecutePrivate( )
		{
			// A flag that records whether a counter row was found: 0 means none and 1 means found.
			// It decides whether the insert branch runs below.
			AV10GXLvl1 = 0;
			/* Using cursor P00022 */
			pr_default.execute(0, new Object[] {A60DFNumTbl, AV8NumeradorIdNivel1});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A58DFNumIdLvl1 = P00022_A58DFNumIdLvl1[0];
				A59DFNumLastId = P00022_A59DFNumLastId[0];
				AV10GXLvl1 = 1;
				// Example: a stored last id of 41 becomes 42, which is written back and returned.
				A59DFNumLastId = (int)(A59DFNumLastId+1);
				AV9NumeradorUltimoId = A59DFNumLastId;
				/* Using cursor P00023 */
				pr_default.execute(1, new Object[] {A59DFNumLastId, A60DFNumTbl, A58DFNumIdLvl1});
				pr_default.close(1);
				// Marks DFNum as updated for the smart cache provider after the change.
				pr_default.SmartCacheProvider.SetUpdated("DFNum");
				// Leaves after the first row, so at most one counter is incremented per call.
				if (true) break;
			}
			pr_default.close(0);
			// No counter exists yet for this key, so numbering starts at 1 and a new row is
			// inserted with last id 1.
			if ( AV10GXLvl1 == 0 )
			{
				AV9NumeradorUltimoId = 1;
				A58DFNumIdLvl1 = AV8NumeradorIdNivel1;
				A59DFNumLastId = AV9NumeradorUltimoId;
				/*
					INSERT RECORD ON TABLE DFNum

				*/
				/* Using cursor P00025 */
				pr_default.execute(3, new Object[] {A60DFNumTbl, A58DFNumIdLvl1, A59DFNumLastId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("DFNum");
				// Insert status 1 sets Gx_err to 1 and loads the "GXM_noupdate" message. Any other
				// status clears both.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Commits the increment or insert on this procedure's context before cleanup.
			context.CommitDataStores("pwfdfgetnextid",pr_default);
			cleanup();
		}

		/// <summary>
		/// Commits again, closes cursors, and closes connections only when this instance owns its
		/// context (IsMain).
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

		/// <summary>
		/// Only cursor 0 gets result buffers, in the order buf[0] to buf[2] in getResults. The
		/// three update and insert cursors take empty arrays because they return no rows. pr_gam is
		/// built with no cursors.
		/// </summary>
		public override void initialize( )
		{
			P00022_A60DFNumTbl = new string[] {""} ;
			P00022_A58DFNumIdLvl1 = new int[1] ;
			P00022_A59DFNumLastId = new int[1] ;
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfdfgetnextid__gam(), new Object[][] {});
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdfgetnextid__default(),
				new Object[][] {
					new Object[] {
					P00022_A60DFNumTbl, P00022_A58DFNumIdLvl1, P00022_A59DFNumLastId
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
		}

		private short AV10GXLvl1 ;
		private int AV8NumeradorIdNivel1 ;
		private int AV9NumeradorUltimoId ;
		private int A58DFNumIdLvl1 ;
		private int A59DFNumLastId ;
		private int GX_INS11 ;
		private string A60DFNumTbl ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00022_A60DFNumTbl ;
		private int[] P00022_A58DFNumIdLvl1 ;
		private int[] P00022_A59DFNumLastId ;
		private int aP2_NumeradorUltimoId ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Data store helper for "GAM" that defines no cursors, so getResults has nothing to map.
	/// </summary>
	public class pwfdfgetnextid__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		static private string _GXflowDataStore ;
		private string GXflowDataStore 
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static private string _GXflowDBSchema ;
		private string GXflowDBSchema 
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static private string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI 
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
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
			switch ( cursor )
			{
				default:
					break ;
			}
		}
	}

	/// <summary>
	/// Holds the counter SQL for the configured GXflow data store, by cursor index.
	/// </summary>
	public class pwfdfgetnextid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		static private string _GXflowDataStore ;
		private string GXflowDataStore 
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static private string _GXflowDBSchema ;
		private string GXflowDBSchema 
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static private string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI 
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// Static and built once, on the first call; the schema prefix is captured at that moment.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00022;
				 prmP00022 = new Object[] {
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@AV8NumeradorIdNivel1",GXType.Int32,6,0)
				};
				Object[] prmP00023;
				 prmP00023 = new Object[] {
				new ParDef("@DFNumLastId",GXType.Int32,6,0) ,
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@DFNumIdLvl1",GXType.Int32,6,0)
				};
				Object[] prmP00024;
				 prmP00024 = new Object[] {
				new ParDef("@DFNumLastId",GXType.Int32,6,0) ,
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@DFNumIdLvl1",GXType.Int32,6,0)
				};
				Object[] prmP00025;
				 prmP00025 = new Object[] {
				new ParDef("@DFNumTbl",GXType.NChar,40,0) ,
				new ParDef("@DFNumIdLvl1",GXType.Int32,6,0) ,
				new ParDef("@DFNumLastId",GXType.Int32,6,0)
				};
				// Indices are 0 select, 1 update, 2 update and 3 insert; ExecutePrivate uses
				// indices 0, 1 and 3. Parameter order in each ParDef array must match the Object[]
				// that ExecutePrivate passes.
				def= new CursorDef[] {
					new CursorDef("P00022", "SELECT TOP 1 [DFNumTbl], [DFNumIdLvl1], [DFNumLastId] FROM "+GXflowDBSchemaPrefix+"[DFNum] WITH (UPDLOCK) WHERE [DFNumTbl] = @DFNumTbl and [DFNumIdLvl1] = @AV8NumeradorIdNivel1 ORDER BY [DFNumTbl], [DFNumIdLvl1] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,prmP00022,1, GxCacheFrequency.OFF ,true,true ),
					new CursorDef("P00023", "UPDATE "+GXflowDBSchemaPrefix+"[DFNum] SET [DFNumLastId]=@DFNumLastId  WHERE [DFNumTbl] = @DFNumTbl AND [DFNumIdLvl1] = @DFNumIdLvl1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR,prmP00023)
					,new CursorDef("P00024", "UPDATE "+GXflowDBSchemaPrefix+"[DFNum] SET [DFNumLastId]=@DFNumLastId  WHERE [DFNumTbl] = @DFNumTbl AND [DFNumIdLvl1] = @DFNumIdLvl1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR,prmP00024)
					,new CursorDef("P00025", "INSERT INTO "+GXflowDBSchemaPrefix+"[DFNum]([DFNumTbl], [DFNumIdLvl1], [DFNumLastId]) VALUES(@DFNumTbl, @DFNumIdLvl1, @DFNumLastId)", GxErrorMask.GX_NOMASK,prmP00025)
				};
			}
		}

		/// <summary>
		/// Maps cursor 0's columns into the buffers: the table name as a 40-character string,
		/// matching its NChar(40) parameter, then the two integers.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

	}

}
