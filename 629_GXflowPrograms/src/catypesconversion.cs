/*
 * Copies each row of the CATypes table into the GXA0043 table with one INSERT per row, and commits
 * at the end. catypesconversion runs the loop. initialize builds a DataStoreProvider around
 * catypesconversion__default and a set of one-element buffers. executePrivate opens cursor 0 (the
 * SELECT) and, for each row, copies the buffer values into locals, turns null columns into null
 * parameters and runs cursor 1 (the INSERT). catypesconversion__default supplies the SQL, fills
 * the buffers in getResults and binds the insert parameters in setParameters, both by fixed array
 * positions. initialize must run before executePrivate, which ends by committing and calling
 * cleanup.
 */
using System;
using System.Data;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GXflow.Programs {
	public class catypesconversion : GeneXus.Procedure.GXProcedure
   {
		private int A238CATypId ;
		private int GIGXA0043 ;
		private int AV3CATypId ;
		private long A7CATypAppId ;
		private long AV2CATypAppId ;
		private string scmdbuf ;
		/// <summary>
		/// Column values of the CATypes row currently being read, copied from the cursor buffers at
		/// the top of each loop pass.
		/// </summary>
		private string A266CATypIcon ;
		private string A265CATypMime ;
		private string A264CATypExt ;
		private string A263CAtypName ;
		/// <summary>
		/// Values bound to the INSERT for the current row; the three after the name become empty
		/// strings when the source column is null.
		/// </summary>
		private string AV4CAtypName ;
		private string AV5CATypExt ;
		private string AV6CATypMime ;
		private string AV7CATypIcon ;
		private string Gx_emsg ;
		private bool n266CATypIcon ;
		private bool n265CATypMime ;
		private bool n264CATypExt ;
		/// <summary>
		/// Null flags for the INSERT: when one is true, setParameters sends SQL null for that
		/// column instead of the matching string.
		/// </summary>
		private bool nV5CATypExt ;
		private bool nV6CATypMime ;
		private bool nV7CATypIcon ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults overwrites for each fetched row. initialize hands
		/// these exact array objects to DataStoreProvider, so replacing them afterwards would leave
		/// executePrivate reading arrays the provider no longer fills.
		/// </summary>
		private string[] CATYPESCON2_A266CATypIcon ;
		private bool[] CATYPESCON2_n266CATypIcon ;
		private string[] CATYPESCON2_A265CATypMime ;
		private bool[] CATYPESCON2_n265CATypMime ;
		private string[] CATYPESCON2_A264CATypExt ;
		private bool[] CATYPESCON2_n264CATypExt ;
		private string[] CATYPESCON2_A263CAtypName ;
		private int[] CATYPESCON2_A238CATypId ;
		private long[] CATYPESCON2_A7CATypAppId ;
      /// <summary>
      /// Configuration values are cached in static fields after the first read, so all instances of
      /// this class share them; the copies in catypesconversion__default keep their own cache.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               // Without a GXflowDataStore setting, the data store named Default is used.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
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
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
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
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefix put before table names in the SQL: a GXflowDBSchema of wf gives wf., making the
      /// table wf.CATypes; with no setting the prefix is empty and table names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if(GXflowDBSchema != string.Empty) return GXflowDBSchema+".";
            else return string.Empty;
         }
      }
      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores, and IsMain set
      /// to true makes cleanup close the connections.
      /// </summary>
      public catypesconversion( )
      {
			context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
      }

		/// <summary>
		/// Runs inside a caller's context; IsMain set to false leaves the shared connections open
		/// in cleanup.
		/// </summary>
		public catypesconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: initialize must come first because it creates pr_default and the
		/// buffers that executePrivate reads.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the conversion on a thread-pool thread with a fresh instance whose context takes
		/// the submit configuration of this one; the call returns before the copy has finished.
		/// </summary>
		public void executeSubmit( )
		{
			catypesconversion objcatypesconversion;
			objcatypesconversion = new catypesconversion();
			objcatypesconversion.context.SetSubmitInitialConfig(context);
			objcatypesconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (executePrivateCatch), objcatypesconversion);
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log under Design and rethrows
		/// it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((catypesconversion)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // Opens the SELECT over CATypes ordered by CATypAppId and then CATypId; the loop runs
		   // until the cursor status becomes 101, and readNext(0) at the end of each pass loads
		   // the next row.
		   pr_default.execute(0);
		   /* Using cursor CATYPESCON2 */
		   while ( ( (pr_default.getStatus(0) != 101) ) )
		   {
			   A266CATypIcon = CATYPESCON2_A266CATypIcon[0];
			   n266CATypIcon = CATYPESCON2_n266CATypIcon[0];
			   A265CATypMime = CATYPESCON2_A265CATypMime[0];
			   n265CATypMime = CATYPESCON2_n265CATypMime[0];
			   A264CATypExt = CATYPESCON2_A264CATypExt[0];
			   n264CATypExt = CATYPESCON2_n264CATypExt[0];
			   A263CAtypName = CATYPESCON2_A263CAtypName[0];
			   A238CATypId = CATYPESCON2_A238CATypId[0];
			   A7CATypAppId = CATYPESCON2_A7CATypAppId[0];
			   AV2CATypAppId = A7CATypAppId;
			   AV3CATypId = A238CATypId;
			   AV4CAtypName = A263CAtypName;
			   // Reads the cursor's own null flag: a null extension becomes an empty string with
			   // nV5CATypExt ending true, so the INSERT writes null rather than an empty string; a
			   // non-null value is copied and the flag cleared. Mime and icon follow the same
			   // pattern.
			   if ( CATYPESCON2_n264CATypExt[0] )
			   {
				   AV5CATypExt = "";
				   nV5CATypExt = false;
				   nV5CATypExt = true;
			   }
			   else
			   {
				   AV5CATypExt = A264CATypExt;
				   nV5CATypExt = false;
			   }
			   if ( CATYPESCON2_n265CATypMime[0] )
			   {
				   AV6CATypMime = "";
				   nV6CATypMime = false;
				   nV6CATypMime = true;
			   }
			   else
			   {
				   AV6CATypMime = A265CATypMime;
				   nV6CATypMime = false;
			   }
			   if ( CATYPESCON2_n266CATypIcon[0] )
			   {
				   AV7CATypIcon = "";
				   nV7CATypIcon = false;
				   nV7CATypIcon = true;
			   }
			   else
			   {
				   AV7CATypIcon = A266CATypIcon;
				   nV7CATypIcon = false;
			   }
			   /* Using cursor CATYPESCON3 */
			   pr_default.execute(1, new Object[] {AV2CATypAppId, AV3CATypId, AV4CAtypName, nV5CATypExt, AV5CATypExt, nV6CATypMime, AV6CATypMime, nV7CATypIcon, AV7CATypIcon});
			   // The parameter array passed to cursor 1 must match setParameters: position 3 is
			   // the extension's null flag and 4 its value, 5 and 6 are the mime pair, and 7 and 8
			   // the icon pair.
			   pr_default.close(1);
			   // Marks GXA0043 as updated in the smart cache after each insert.
			   dsDefault.SmartCacheProvider.SetUpdated("GXA0043") ;
			   // An INSERT status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any
			   // other status resets both; each pass overwrites them, so only the last row's
			   // outcome remains afterwards.
			   if ( (pr_default.getStatus(1) == 1) )
			   {
				   context.Gx_err = 1 ;
				   Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
			   }
			   else
			   {
				   context.Gx_err = 0 ;
				   Gx_emsg = "";
			   }
			   pr_default.readNext(0);
		   }
		   pr_default.close(0);
		   cleanup();
		}

		public override void cleanup( )
		{
         // Commits all inserted rows under the name CATypesConversion, closes the connections only
         // when this instance owns its context, and then exits.
         context.CommitDataStores( "CATypesConversion");
		   CloseOpenCursors();
			if ( IsMain )
			{
            context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			CATYPESCON2_A266CATypIcon = new string[] {""} ;
			CATYPESCON2_n266CATypIcon = new bool[] {false} ;
			CATYPESCON2_A265CATypMime = new string[] {""} ;
			CATYPESCON2_n265CATypMime = new bool[] {false} ;
			CATYPESCON2_A264CATypExt = new string[] {""} ;
			CATYPESCON2_n264CATypExt = new bool[] {false} ;
			CATYPESCON2_A263CAtypName = new string[] {""} ;
			CATYPESCON2_A238CATypId = new int[1] ;
			CATYPESCON2_A7CATypAppId = new long[1] ;
			A266CATypIcon = "";
			A265CATypMime = "";
			A264CATypExt = "";
			A263CAtypName = "";
			AV4CAtypName = "";
			AV5CATypExt = "";
			AV6CATypMime = "";
			AV7CATypIcon = "";
			Gx_emsg = "";
			// Cursor 0 is mapped to the nine result buffers in the order getResults writes buf[0]
			// through buf[8], and cursor 1 has no result buffers; changing one list without the
			// other misplaces columns.
			pr_default = new DataStoreProvider(context, new catypesconversion__default(),
				new Object[][] {
					new Object[] {
					CATYPESCON2_A266CATypIcon, CATYPESCON2_n266CATypIcon, CATYPESCON2_A265CATypMime, CATYPESCON2_n265CATypMime, CATYPESCON2_A264CATypExt, CATYPESCON2_n264CATypExt, CATYPESCON2_A263CAtypName, CATYPESCON2_A238CATypId, CATYPESCON2_A7CATypAppId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// Supplies the two cursors for catypesconversion: index 0 reads CATypes and index 1 inserts
	/// into GXA0043, and these are the indexes passed to pr_default.execute.
	/// </summary>
	public class catypesconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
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
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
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
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if(GXflowDBSchema != string.Empty) return GXflowDBSchema+".";
            else return string.Empty;
         }
      }
		/// <summary>
		/// Points the provider at the same configured data store that catypesconversion opens.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The static definitions are built only once, and the schema prefix is fixed into the
			// SQL text at that moment.
			if ( def == null )
			{
				 Object[] prmCATYPESCON2;
				 prmCATYPESCON2 = new Object[] {
				} ;
				 Object[] prmCATYPESCON3;
				 // Parameter types and widths for the INSERT, in the order of its six
				 // placeholders.
				 prmCATYPESCON3 = new Object[] {
				new object[] {"AV2CATypAppId",IBM.Data.Informix.IfxType.Int8,10,0} ,
				new object[] {"AV3CATypId",IBM.Data.Informix.IfxType.Integer,6,0} ,
				new object[] {"AV4CAtypName",IBM.Data.Informix.IfxType.Char,50,0} ,
				new object[] {"AV5CATypExt",IBM.Data.Informix.IfxType.Char,3,0} ,
				new object[] {"AV6CATypMime",IBM.Data.Informix.IfxType.Char,254,0} ,
				new object[] {"AV7CATypIcon",IBM.Data.Informix.IfxType.Char,254,0}
				} ;
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new CursorDef("CATYPESCON2", "SELECT CATypIcon, CATypMime, CATypExt, CAtypName, CATypId, CATypAppId FROM " + GXflowDBSchemaPrefix + "CATypes ORDER BY CATypAppId, CATypId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmCATYPESCON2, 100 , 3, true ,false )
				,new CursorDef("CATYPESCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0043 (CATypAppId, CATypId, CAtypName, CATypExt, CATypMime, CATypIcon) VALUES (?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCATYPESCON3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Fills the buffers for one CATypes row: each nullable string column is
					// followed by its wasNull flag, then come name, id and application id,
					// matching the order set in initialize.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 60);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 30);
					((int[]) buf[7])[0] = rslt.getInt(5);
					((long[]) buf[8])[0] = rslt.getLong(6);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// Positions 3, 5 and 7 of parms are null flags; when one is set, the matching
					// column is bound as null and the string at 4, 6 or 8 is ignored.
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 6 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[8]);
					}
					return;
			}
		}

	}

}
