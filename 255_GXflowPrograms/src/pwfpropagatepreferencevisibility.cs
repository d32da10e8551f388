/*
 * Recomputes the visibility flag of preferences that depend on a given preference, following the
 * dependency chain level after level. executePrivate keeps a work list seeded with the starting id
 * and value. For each item taken from the list, it selects every WFPref row whose WFPrefDepId
 * equals that id. Each such row gets WFPrefVis "Y" when its WFPrefDepVal equals the item's value
 * and "N" otherwise; the flag is written back, and the row's own id and value are added to the
 * list. The run ends when the list is empty, having reached every preference linked through
 * WFPrefDepId from the start.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cron;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwfpropagatepreferencevisibility : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context. Because IsMain is set, cleanup closes the
		/// connections.
		/// </summary>
		public pwfpropagatepreferencevisibility( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));


			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry point that shares the caller's context; cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pwfpropagatepreferencevisibility( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
		}

		public void execute( short aP0_WFPrefId ,
		                     string aP1_WFPrefValue )
		{
			// There is no output parameter; results are written to WFPref only.
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV15WFPrefValue = aP1_WFPrefValue;
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_WFPrefId ,
		                           string aP1_WFPrefValue )
		{
			pwfpropagatepreferencevisibility objpwfpropagatepreferencevisibility;
			// Runs on a new instance that copies this context's submit settings. It executes
			// through executePrivateCatch, which logs any failure and rethrows it.
			objpwfpropagatepreferencevisibility = new pwfpropagatepreferencevisibility();
			objpwfpropagatepreferencevisibility.AV12WFPrefId = aP0_WFPrefId;
			objpwfpropagatepreferencevisibility.AV15WFPrefValue = aP1_WFPrefValue;
			objpwfpropagatepreferencevisibility.context.SetSubmitInitialConfig(context);
			objpwfpropagatepreferencevisibility.initialize();
			Submit( executePrivateCatch,objpwfpropagatepreferencevisibility);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfpropagatepreferencevisibility)stateInfo).executePrivate() ;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Seeds the work list with the starting preference, so it is handled the same way as
			// any dependent found later.
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			AV8preference.gxTpr_Id = AV12WFPrefId;
			AV8preference.gxTpr_Value = AV15WFPrefValue;
			AV9preferences.Add(AV8preference, 0);
			// The loop runs until no queued item is left. Every dependent row found is queued in
			// turn, so the depth of the chain sets how many passes are made.
			while ( AV9preferences.Count > 0 )
			{
				// Items are taken from position 1 and removed before the query. Each pass
				// therefore shrinks the list by one and grows it by the number of dependents
				// found.
				AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1));
				AV9preferences.RemoveItem(1);
				AV20WFPrefDepId = AV8preference.gxTpr_Id;
				AV21WFPrefDepVal = AV8preference.gxTpr_Value;
				/* Using cursor P00PN2 */
				pr_default.execute(0, new Object[] {AV20WFPrefDepId});
				// Walks every WFPref row that depends on the current id; status 101 means the
				// cursor is exhausted.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
					A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
					A752WFPrefVis = P00PN2_A752WFPrefVis[0];
					A85WFPrefId = P00PN2_A85WFPrefId[0];
					A83WFPrefValue = P00PN2_A83WFPrefValue[0];
					// Example: starting with id 3 and value "A", a row with WFPrefDepId 3 and
					// WFPrefDepVal "A" becomes "Y", while one with WFPrefDepVal "B" becomes "N".
					if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
					{
						A752WFPrefVis = "Y";
					}
					else
					{
						A752WFPrefVis = "N";
					}
					// The dependent is queued with its own stored value, not its new flag, so its
					// own dependents are matched against that value.
					AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
					AV8preference.gxTpr_Id = A85WFPrefId;
					AV8preference.gxTpr_Value = A83WFPrefValue;
					AV9preferences.Add(AV8preference, 0);
					/* Using cursor P00PN3 */
					pr_default.execute(1, new Object[] {A752WFPrefVis, A85WFPrefId});
					// The update cursor returns no rows, so it is closed as soon as the flag for
					// this WFPrefId has been written. The WFPref cache entry is then marked
					// changed after each row.
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
					// Moves on to the next dependent of the current id.
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			// executePrivate adds to this work list without creating it, so it depends on the list
			// being created here.
			AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "kbaux");
			AV21WFPrefDepVal = "";
			scmdbuf = "";
			P00PN2_A756WFPrefDepId = new short[1] ;
			P00PN2_A757WFPrefDepVal = new string[] {""} ;
			P00PN2_A752WFPrefVis = new string[] {""} ;
			P00PN2_A85WFPrefId = new short[1] ;
			P00PN2_A83WFPrefValue = new string[] {""} ;
			A757WFPrefDepVal = "";
			A752WFPrefVis = "";
			A83WFPrefValue = "";
			// Cursor 0 is the dependent query, with five result buffers; cursor 1 is the update
			// and needs none.
			pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
				new Object[][] {
					new Object[] {
					P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
					return GXflowDBSchema + "."; 
				else
					return string.Empty;
			} 
		}


		short A756WFPrefDepId ;
		short A85WFPrefId ;
		short AV12WFPrefId ;
		short AV20WFPrefDepId ;
		string AV15WFPrefValue ;
		string AV21WFPrefDepVal ;
		string scmdbuf ;
		string A757WFPrefDepVal ;
		string A752WFPrefVis ;
		string A83WFPrefValue ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00PN2_A756WFPrefDepId ;
		private string[] P00PN2_A757WFPrefDepVal ;
		private string[] P00PN2_A752WFPrefVis ;
		private short[] P00PN2_A85WFPrefId ;
		private string[] P00PN2_A83WFPrefValue ;
		private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
		private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
	}

	public class pwfpropagatepreferencevisibility__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 reads dependents and cursor 1 updates one row's visibility, matching the cursor
		/// numbers used in executePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

     private void cursorDefinitions()
     {
        // Built once into a static array, so the schema prefix in the SQL is fixed on first use.
        if ( def == null )
        {
         Object[] prmP00PN2;
         prmP00PN2 = new Object[] {
         new ParDef("AV20WFPrefDepId",GXType.Int16,4,0)
         };
         Object[] prmP00PN3;
         // The update's parameters follow the order of its placeholders: first the one-character
         // flag for SET, then the 16-bit id for WHERE.
         prmP00PN3 = new Object[] {
         new ParDef("WFPrefVis",GXType.NVarChar,1,0) ,
         new ParDef("WFPrefId",GXType.Int16,4,0)
         };
         // The dependent query has no row limit, orders by WFPrefDepId, and has caching turned
         // off.
         def= new CursorDef[] {
             new CursorDef("P00PN2", "SELECT WFPrefDepId, WFPrefDepVal, WFPrefVis, WFPrefId, WFPrefValue FROM "+ GXflowDBSchemaPrefix+"WFPref WHERE WFPrefDepId = ( :AV20WFPrefDepId) ORDER BY WFPrefDepId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PN2,100, GxCacheFrequency.OFF,false, true )
             ,new CursorDef("P00PN3", "UPDATE "+ GXflowDBSchemaPrefix+"WFPref  SET WFPrefVis=:WFPrefVis  WHERE WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PN3)
         };
        }
     }

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Fills the five buffers in column order: dependency id, dependency value,
					// current flag, own id and own value.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						return;
			}
		}

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			} 
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// An empty schema leaves WFPref unqualified, while a schema of "flow" makes it
				// "flow.WFPref".
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "."; 
				else
					return string.Empty;
			} 
		}

		private static CursorDef[] def ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
	}

}
