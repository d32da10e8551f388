/*
 * Reports whether a CACtyp row exists for a given type id and application id. execute copies the
 * inputs, and initialize wires two one-element buffers into a DataStoreProvider built on
 * pcactypchkctyp__default. ExecutePrivate then opens the SELECT cursor, reads at most the first
 * row, and sets the flag to 1 if a row was found or to 0 otherwise. The application id is passed
 * by ref, but ExecutePrivate only reads it, so it comes back as it was given. executeUdp runs the
 * same check and returns the flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	public class pcactypchkctyp : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public pcactypchkctyp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public pcactypchkctyp()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public void execute( long aP0_CACtypId ,
                           ref long aP1_CACtypAppId ,
                           out short aP2_CAFlg )
		{
			// The flag starts at 0, so a run that finds no row reports 0.
			this.AV9CACtypId = aP0_CACtypId;
			this.AV10CACtypAppId = aP1_CACtypAppId;
			this.AV8CAFlg = 0 ;
			initialize();
			ExecutePrivate();
			aP1_CACtypAppId=this.AV10CACtypAppId;
			aP2_CAFlg=this.AV8CAFlg;
		}

		public short executeUdp( long aP0_CACtypId ,
                                ref long aP1_CACtypAppId )
		{
			// The flag goes into the aP2_CAFlg field and AV8CAFlg is returned; if application 5
			// has a CACtyp row with id 7, the call with 7 and 5 returns 1.
			execute(aP0_CACtypId, ref aP1_CACtypAppId, out aP2_CAFlg);
			return AV8CAFlg ;
		}

		public void executeSubmit( long aP0_CACtypId ,
                                  ref long aP1_CACtypAppId ,
                                  out short aP2_CAFlg )
		{
			this.AV9CACtypId = aP0_CACtypId;
			this.AV10CACtypAppId = aP1_CACtypAppId;
			this.AV8CAFlg = 0 ;
			SubmitImpl();
			aP1_CACtypAppId=this.AV10CACtypAppId;
			aP2_CAFlg=this.AV8CAFlg;
		}

		protected override void ExecutePrivate( )
		{
			// AV11GXLvl2 records whether the cursor yielded a row; it is reset before the loop so
			// that only this run decides it.
			AV11GXLvl2 = 0 ;
			/* Using cursor P00GL2 */
			pr_default.execute(0, new Object[] {AV10CACtypAppId, AV9CACtypId});
			// The body ends with break, so it runs at most once: this is an existence check, and
			// further rows would not change the flag.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched values are copied out of the buffers that getResults fills, but
				// nothing after this reads them.
				A427CACtypAppId = P00GL2_A427CACtypAppId[0] ;
				A421CACtypId = P00GL2_A421CACtypId[0] ;
				AV11GXLvl2 = 1 ;
				AV8CAFlg = 1 ;
				break;
			}
			pr_default.close(0);
			// No row was seen, so the flag is set to 0 explicitly.
			if ( AV11GXLvl2 == 0 )
			{
				AV8CAFlg = 0 ;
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
			// These arrays are the result buffers; getResults writes column 1 into the first and
			// column 2 into the second, so their order here must match.
			P00GL2_A427CACtypAppId = new long[1] ;
			P00GL2_A421CACtypId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pcactypchkctyp__default(),
				new Object[][ ] {
					new Object[] {
					P00GL2_A427CACtypAppId, P00GL2_A421CACtypId
					}
				}
			);
		}

		private short AV8CAFlg ;
		private short AV11GXLvl2 ;
		private long AV9CACtypId ;
		private long AV10CACtypAppId ;
		private long A427CACtypAppId ;
		private long A421CACtypId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private long aP1_CACtypAppId ;
		private IDataStoreProvider pr_default ;
		private long[] P00GL2_A427CACtypAppId ;
		private long[] P00GL2_A421CACtypId ;
		private short aP2_CAFlg ;

		private string GXflowDataStore
		{
			get {
				// Read from configuration on first use and kept in a static field; "Default"
				// applies when the key is missing.
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Yields, for example, "wf." for schema "wf", or an empty string when no schema is
		/// configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	public class pcactypchkctyp__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// P00GL2 returns rows, so it is wrapped in a ForEachCursor, not an UpdateCursor.
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Reads with NOLOCK and binds the application id before the type id, the same
				 // order in which ExecutePrivate passes them. Results use the HARDLY_EVER cache
				 // frequency.
				 def = new CursorDef[] {
					  new CursorDef("P00GL2", "SELECT [CACtypAppId], [CACtypId] FROM " + GXflowDBSchemaPrefix + "[CACtyp] WITH (NOLOCK) WHERE [CACtypAppId] = @AV10CACtypAppId and [CACtypId] = @AV9CACtypId ORDER BY [CACtypAppId], [CACtypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new ParDef[]{new ParDef("@AV10CACtypAppId",GXType.Int64,10,0) ,new ParDef("@AV9CACtypId",GXType.Int64,10,0)} ,1, GxCacheFrequency.HARDLY_EVER, false, true)
			 };
			}
		}
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Each buffer is cast to long[] and its element 0 is filled; a buffer of another
				// type would throw InvalidCastException.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
