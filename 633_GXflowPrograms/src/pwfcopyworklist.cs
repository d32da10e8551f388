/*
 * Copies every worklist item of one workflow user to another user. The execute methods store the
 * two user codes, initialize builds the data store provider, and executePrivate runs two cursors
 * defined in pwfcopyworklist__default. The first cursor reads the target user's WFUsers row to get
 * the values passed along with each new item. The second walks the source user's WFWorklist rows,
 * and each item id is handed to pwfcreateworklistitem under the target user code; the source rows
 * are only read. Cursor buffers are one-element arrays that getResults fills and executePrivate
 * reads at index 0 after each fetch.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;
using System;
using System.Web;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwfcopyworklist : GXProcedure
	{
		/// <summary>
		/// A-prefixed fields hold the current row's columns, copied from the P00OW2/P00OW3 buffers;
		/// AV-prefixed fields hold the values the procedure carries through the run.
		/// </summary>
		private short A501WFUsrOut ;
		private short A393WFUsrSubAct ;
		private short AV12WFUsrOut ;
		private short AV14WFUsrSubAct ;
		private int A471WFUsrRSub ;
		private int AV13WFUsrRSub ;
		private long A384WFWrkLstItemId ;
		private string AV16WFUsrCod_From ;
		private string AV17WFUsrCod_To ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A369WFUsrUSub ;
		private string AV15WFUsrUSub ;
		private string A385WFWrkLstUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP1_WFUsrCod_To ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider refills on every fetch; their order inside each
		/// group in initialize must match the indexes used in getResults.
		/// </summary>
		private string[] P00OW2_A80WFUsrCod ;
		private short[] P00OW2_A501WFUsrOut ;
		private short[] P00OW2_A393WFUsrSubAct ;
		private string[] P00OW2_A369WFUsrUSub ;
		private int[] P00OW2_A471WFUsrRSub ;
		private string[] P00OW3_A385WFWrkLstUsrCod ;
		private long[] P00OW3_A384WFWrkLstItemId ;

      /// <summary>
      /// Static, so the setting is read from configuration once and shared by every instance of
      /// this class.
      /// </summary>
      private static String _GXflowDataStore = null;

      private String GXflowDataStore
      {
         get
         {

            // When the GXflowDataStore key is absent, the store named "Default" is used.
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
              
      }

      private static String _GXflowDBSchema = null;

      private static String _GXflowDBSchemaPrefix = null;

      private String GXflowDBSchema
      {
         get
         {
            // Strips the trailing dot: a prefix "wf." gives the schema "wf", and an empty prefix
            // gives an empty schema.
            return GXflowDBSchemaPrefix != String.Empty ? GXflowDBSchemaPrefix.Substring(0, GXflowDBSchemaPrefix.Length-1) : String.Empty;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            // Both schema fields are filled on the first read; a configured schema "wf" yields the
            // prefix "wf." that is put before table names in the SQL, and with no setting there is
            // no prefix.
            if ( _GXflowDBSchema == null )	
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = String.Empty;
               }
               _GXflowDBSchemaPrefix = (_GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty);
            }
            return _GXflowDBSchemaPrefix;
         }
      }
      static String _GXFlowDeclareRI = null;

      String GXFlowDeclareRI
      {
         get
         {
            // A missing key leaves an empty string, which is cached so configuration is not read
            // again.
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

		/// <summary>
		/// Creates its own context and loads the data stores; because IsMain is true, cleanup
		/// closes the connections afterwards.
		/// </summary>
		public pwfcopyworklist( )
		{
			context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = (GeneXus.Data.IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwfcopyworklist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (GeneXus.Data.IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore(GXflowDataStore);
		}
		public void release( )
		{
		}


		/// <summary>
		/// The source user code is input only; the target user code is passed by ref and written
		/// back after the run.
		/// </summary>
		public void execute( string aP0_WFUsrCod_From ,
                           ref string aP1_WFUsrCod_To )
		{
			this.AV16WFUsrCod_From = aP0_WFUsrCod_From;
			this.AV17WFUsrCod_To = aP1_WFUsrCod_To;
			initialize();
			executePrivate();
			aP1_WFUsrCod_To=this.AV17WFUsrCod_To;
		}

		public string executeUdp( string aP0_WFUsrCod_From )
		{
			this.AV16WFUsrCod_From = aP0_WFUsrCod_From;
			this.AV17WFUsrCod_To = aP1_WFUsrCod_To;
			initialize();
			executePrivate();
			aP1_WFUsrCod_To=this.AV17WFUsrCod_To;
			return AV17WFUsrCod_To ;
		}

		public void executeSubmit( string aP0_WFUsrCod_From ,
                                 ref string aP1_WFUsrCod_To )
		{
			pwfcopyworklist objpwfcopyworklist;
			objpwfcopyworklist = new pwfcopyworklist();
			objpwfcopyworklist.AV16WFUsrCod_From = aP0_WFUsrCod_From;
			objpwfcopyworklist.AV17WFUsrCod_To = aP1_WFUsrCod_To;
			objpwfcopyworklist.context.SetSubmitInitialConfig(context);
			objpwfcopyworklist.initialize();
			// The copy runs on a thread pool thread with the caller's culture, using a new
			// instance whose context is seeded from this one through SetSubmitInitialConfig.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfcopyworklist));
			aP1_WFUsrCod_To=this.AV17WFUsrCod_To;
		}

		/// <summary>
		/// Wrapper for the background run: it logs any exception to the event log and rethrows it
		/// on the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfcopyworklist)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00OW2 */
			pr_default.execute(0, new Object[] {AV17WFUsrCod_To});
			// Reads the target user's row, and status 101 ends the loop; if no user matches, the
			// four values keep their state, which on a new instance is zero, with USub emptied by
			// initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00OW2_A80WFUsrCod[0] ;
				A501WFUsrOut = P00OW2_A501WFUsrOut[0] ;
				A393WFUsrSubAct = P00OW2_A393WFUsrSubAct[0] ;
				A369WFUsrUSub = P00OW2_A369WFUsrUSub[0] ;
				A471WFUsrRSub = P00OW2_A471WFUsrRSub[0] ;
				// These four values are passed unchanged to every item created below.
				AV12WFUsrOut = A501WFUsrOut ;
				AV14WFUsrSubAct = A393WFUsrSubAct ;
				AV15WFUsrUSub = A369WFUsrUSub ;
				AV13WFUsrRSub = A471WFUsrRSub ;
				/* Only the first record is needed. */
				break;
			}
			pr_default.close(0);
			/* Using cursor P00OW3 */
			pr_default.execute(1, new Object[] {AV16WFUsrCod_From});
			// One call per WFWorklist row of the source user; with no rows, nothing is created.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A385WFWrkLstUsrCod = P00OW3_A385WFWrkLstUsrCod[0] ;
				A384WFWrkLstItemId = P00OW3_A384WFWrkLstItemId[0] ;
				// Creates an item for the target user under the source item id, with -1 as a fixed
				// third argument.
				new GXflow.Programs.pwfcreateworklistitem(context ).execute(  A384WFWrkLstItemId,  AV17WFUsrCod_To,  -1,  AV12WFUsrOut,  AV14WFUsrSubAct,  AV15WFUsrUSub,  AV13WFUsrRSub) ;
				// Fetches the next row into the same buffers, overwriting the previous values.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// cleanup also calls exitApplication, so it must be the last step.
			cleanup();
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate: it resets the buffers and builds pr_default, whose
		/// buffer groups 0 and 1 match the cursor numbers used in executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00OW2_A80WFUsrCod = new string[] {""} ;
			P00OW2_A501WFUsrOut = new short[1] ;
			P00OW2_A393WFUsrSubAct = new short[1] ;
			P00OW2_A369WFUsrUSub = new string[] {""} ;
			P00OW2_A471WFUsrRSub = new int[1] ;
			A80WFUsrCod = "";
			A369WFUsrUSub = "";
			AV15WFUsrUSub = "";
			P00OW3_A385WFWrkLstUsrCod = new string[] {""} ;
			P00OW3_A384WFWrkLstItemId = new long[1] ;
			A385WFWrkLstUsrCod = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfcopyworklist__default(),
				new Object[][] {
					new Object[] {
						P00OW2_A80WFUsrCod, P00OW2_A501WFUsrOut, P00OW2_A393WFUsrSubAct, P00OW2_A369WFUsrUSub, P00OW2_A471WFUsrRSub
						}
						, new Object[] {
						P00OW3_A385WFWrkLstUsrCod, P00OW3_A384WFWrkLstItemId
						}
					}
				);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Supplies the SQL, parameter descriptors and column readers for the two cursors of
	/// pwfcopyworklist. def is static, so the statements, including the schema prefix, are built
	/// once per process.
	/// </summary>
	public class pwfcopyworklist__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
       private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static String _GXflowDataStore = null;

      private String GXflowDataStore
      {
         get
         {

            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
              
      }

      private static String _GXflowDBSchema = null;

      private static String _GXflowDBSchemaPrefix = null;

      private String GXflowDBSchema
      {
         get
         {
            return GXflowDBSchemaPrefix != String.Empty ? GXflowDBSchemaPrefix.Substring(0, GXflowDBSchemaPrefix.Length-1) : String.Empty;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchema == null )	
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = String.Empty;
               }
               _GXflowDBSchemaPrefix = (_GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty);
            }
            return _GXflowDBSchemaPrefix;
         }
      }
      static String _GXFlowDeclareRI = null;

      String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

     private void cursorDefinitions()
     {
      // Built only on the first call; every later cursor reuses the same SQL text.
      if ( def == null ) {
         Object[] prmP00OW2;
         prmP00OW2 = new Object[] {
         new Object[] {"AV17WFUsrCod_To",(NpgsqlDbType)18,40,0}
         };
         Object[] prmP00OW3;
         prmP00OW3 = new Object[] {
         new Object[] {"AV16WFUsrCod_From",(NpgsqlDbType)18,40,0}
         };
         // Cursor 0 reads the target user by exact code, and cursor 1 lists the source user's
         // worklist rows; parameters bind by their :name placeholders.
         def= new CursorDef[] {
             new CursorDef("P00OW2", "SELECT WFUsrCod, WFUsrOut, WFUsrSubAct, WFUsrUSub, WFUsrRSub FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ( :AV17WFUsrCod_To) ORDER BY WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW2,1,1, false, true )
            ,new CursorDef("P00OW3", "SELECT WFWrkLstUsrCod, WFWrkLstItemId FROM " + GXflowDBSchemaPrefix + "WFWorklist WHERE WFWrkLstUsrCod = ( :AV16WFUsrCod_From) ORDER BY WFWrkLstUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW3,100,0, true, false )
         };
      }
   }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      // Column positions are 1-based and follow the SELECT order; each value goes into slot 0 of
      // the buffer registered for that cursor in initialize, e.g. cursor 1's second column lands
      // in P00OW3_A384WFWrkLstItemId[0].
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      // parms is the array given to pr_default.execute; both cursors take a single string, the
      // user code.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
      }
   }

	}

}
