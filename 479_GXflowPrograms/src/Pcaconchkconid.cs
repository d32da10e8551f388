/*
 * Reports whether any CACon row exists for a given id, giving 1 when one is found and 0 otherwise.
 * pcaconchkconid binds the id to the single SELECT TOP 1 cursor of pcaconchkconid__default. It
 * reads at most one row into one-element buffers and sets the flag depending on whether the loop
 * body ran. Callers get the flag through the out parameter of execute or as the return value of
 * executeUdp. initialize must run before ExecutePrivate, because it creates both the buffers and
 * pr_default.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
	public class pcaconchkconid : GXProcedure
	{
		public pcaconchkconid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(this.GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pcaconchkconid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(this.GXflowDataStore);
		}

		public void execute( long aP0_CAConId ,
			out short aP1_CAFlg )
		{
			this.AV9CAConId = aP0_CAConId;
			// The flag starts at 0, so a lookup that finds nothing reports 0.
			this.AV8CAFlg = 0 ;
			initialize();
			ExecutePrivate();
			aP1_CAFlg=this.AV8CAFlg;
		}

		public short executeUdp( long aP0_CAConId )
		{
			// Uses the field aP1_CAFlg as the out target, then returns AV8CAFlg, which holds the
			// same value.
			execute(aP0_CAConId, out aP1_CAFlg);
			return AV8CAFlg ;
		}

		public void executeSubmit( long aP0_CAConId ,
			out short aP1_CAFlg )
		{
			this.AV9CAConId = aP0_CAConId;
			this.AV8CAFlg = 0 ;
			SubmitImpl();
			aP1_CAFlg=this.AV8CAFlg;
		}

		protected override void ExecutePrivate( )
		{
			// Records that no row has been seen yet; only the loop body sets it to 1.
			AV10GXLvl2 = 0 ;
			/* Using cursor P00GM2 */
			pr_default.execute(0, new Object[] {AV9CAConId});
			// The loop keeps going while the cursor status is not 101, the value this code treats
			// as having no more rows; for an id with no row the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Reads index 0 of the buffers that the helper's getResults fills for the fetched
				// row.
				A328CAConId = P00GM2_A328CAConId[0];
				A338CAConLng = P00GM2_A338CAConLng[0];
				A330CAConVers = P00GM2_A330CAConVers[0];
				AV10GXLvl2 = 1 ;
				// Only the first row matters, so the loop stops after one pass; TOP 1 in the query
				// also limits the result to a single row.
				AV8CAFlg = 1 ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Example: if id 42 has no CACon row the flag ends at 0, and if it has one the flag
			// ends at 1.
			if ( AV10GXLvl2 == 0 )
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
			P00GM2_A328CAConId = new long[1] ;
			P00GM2_A338CAConLng = new string[] {""} ;
			P00GM2_A330CAConVers = new int[1] ;
			A338CAConLng = "";
			// The buffer order here (id, language, version) must match buf indices 0, 1 and 2 in
			// case 0 of getResults.
			pr_default = new DataStoreProvider(context, new pcaconchkconid__default(),
				new Object[][] {
					new Object[] {
					P00GM2_A328CAConId, P00GM2_A338CAConLng, P00GM2_A330CAConVers
					}
				}
			);
		}

		private string GXflowDataStore { get { if (_GXflowDataStore == null){ if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;} }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null){ if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;} }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){ if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;} }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} }
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV8CAFlg ;
		private short AV10GXLvl2 ;
		private int A330CAConVers ;
		private long AV9CAConId ;
		private long A328CAConId ;
		private string A338CAConLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00GM2_A328CAConId ;
		private string[] P00GM2_A338CAConLng ;
		private int[] P00GM2_A330CAConVers ;
		private short aP1_CAFlg ;
	}

	public class pcaconchkconid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once, on the first getCursors call; the schema prefix read then is fixed into the
		/// SQL from that point on.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore { get { if (_GXflowDataStore == null){ if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;} }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null){ if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;} }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){ if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;} }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} }
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int currIdx ,
			GeneXus.Data.NTier.IFieldSetter stmt , object[] parms )
		{
 			base.setParameters( currIdx, stmt, parms);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
      cursorDefinitions();
      // A ForEachCursor at index 0, because the statement returns rows that are fetched and read.
      return new GeneXus.Data.NTier.ADO.Cursor[] {
       new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
     };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // The id is bound as a decimal of up to 10 digits, and caching is set to OFF for
				 // this cursor.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P00GM2", "SELECT TOP 1 [CAConId], [CAConLng], [CAConVers] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CAConId] = @AV9CAConId ORDER BY [CAConId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9CAConId", GXType.Decimal, 10, 0)} ,1,GxCacheFrequency.OFF ,false, true )
			 };
			}
		}

		public void getResults( int cursor ,
			GeneXus.Data.NTier.IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to buf[0], column 2 is read as a 3-character string into buf[1],
				// and column 3 goes to buf[2].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 3) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
