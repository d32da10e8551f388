/*
 * Copies every row of WFRstMgr into GXA0119 as pairs of WFRstCod and WFRstMgrId, inserting each
 * pair as soon as it is read. wfrstmgrconversion runs the loop. It reads through cursor 0 of a
 * DataStoreProvider built on wfrstmgrconversion__default and writes through cursor 1, passing
 * values via one-element buffers that getResults fills. Rows come ordered by code, then manager
 * id, so the inserts follow that order. cleanup commits everything at the end, and executeSubmit
 * repeats the same run on a thread-pool thread in a new instance.
 */
using System;
using GeneXus.Data;

namespace GXflow.Programs {
	public class wfrstmgrconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Owns a new context and its data stores; IsMain = true tells cleanup to close these
      /// connections.
      /// </summary>
      public wfrstmgrconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context, so cleanup will not close its connections (IsMain = false).
      /// </summary>
      public wfrstmgrconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

		/// <summary>
		/// Read from configuration once per process and shared across instances; a missing key
		/// becomes "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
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

		/// <summary>
		/// A missing GXflowDBSchema key is cached as an empty string, which later produces no table
		/// prefix.
		/// </summary>
		private static string _GXflowDBSchema = null;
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

		private static string _GXFlowDeclareRI = null;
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The worker instance gets a fresh context and a copy of this context's submit settings, and
      /// it is initialized before being queued. The caller does not wait for the copy to finish.
      /// </summary>
      public void executeSubmit( )
      {
         wfrstmgrconversion objwfrstmgrconversion;
         objwfrstmgrconversion = new wfrstmgrconversion();
         objwfrstmgrconversion.context.SetSubmitInitialConfig(context);
         objwfrstmgrconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfrstmgrconversion);
      }

      /// <summary>
      /// Runs on the thread pool; any exception is logged under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfrstmgrconversion)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFRSTMGRCO2 */
         pr_default.execute(0);
         // The loop ends when cursor 0 reports status 101; an empty WFRstMgr table skips straight
         // to the commit.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A118WFRstMgrId = WFRSTMGRCO2_A118WFRstMgrId[0];
            A321WFRstCod = WFRSTMGRCO2_A321WFRstCod[0];
            AV2WFRstCod = A321WFRstCod;
            // Both values pass through unchanged. getResults reads the manager id up to 30
            // characters, within the 40-character insert parameter.
            AV3WFRstMgrId = A118WFRstMgrId;
            /* Using cursor WFRSTMGRCO3 */
            pr_default.execute(1, new Object[] {AV2WFRstCod, AV3WFRstMgrId});
            // The insert's status is read below, after this close.
            pr_default.close(1);
            // Flags GXA0119 as changed in the smart cache after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0119") ;
            // A status of 1 records the "GXM_noupdate" error but does not stop the loop; the next
            // row resets Gx_err, so only the last insert's result remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String) (GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // Closing the select and then calling cleanup commits all inserts at once; an exception
         // in the loop never reaches this point.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the "WFRstMgrConversion" name and closes connections only for an instance
      /// that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFRstMgrConversion");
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

      /// <summary>
      /// The buffer order in the first inner array (manager id, then code) must match the buf
      /// indices written by getResults for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFRSTMGRCO2_A118WFRstMgrId = new String[] {""} ;
         WFRSTMGRCO2_A321WFRstCod = new String[] {""} ;
         A118WFRstMgrId = "";
         A321WFRstCod = "";
         AV2WFRstCod = "";
         AV3WFRstMgrId = "";
         Gx_emsg = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wfrstmgrconversion__default(),
            new Object[][] {
                new Object[] {
               WFRSTMGRCO2_A118WFRstMgrId, WFRSTMGRCO2_A321WFRstCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private int GIGXA0119 ;
      private String scmdbuf ;
      private String A118WFRstMgrId ;
      private String A321WFRstCod ;
      private String AV2WFRstCod ;
      private String AV3WFRstMgrId ;
      private String Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot arrays that the provider fills for each fetched row and executePrivate copies
      /// from.
      /// </summary>
      private String[] WFRSTMGRCO2_A118WFRstMgrId ;
      private String[] WFRSTMGRCO2_A321WFRstCod ;
   }

   /// <summary>
   /// Provides the select and insert definitions and the column and parameter mapping for
   /// wfrstmgrconversion's provider.
   /// </summary>
   public class wfrstmgrconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		private static string _GXflowDataStore = null;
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

		private static string _GXflowDBSchema = null;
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

		private static string _GXFlowDeclareRI = null;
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

		/// <summary>
		/// A configured schema such as "wf" yields "wf.", giving "wf.WFRstMgr" and "wf.GXA0119"; an
		/// empty schema leaves the table names bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Position 0 is the row-by-row select and position 1 the insert, matching
      /// pr_default.execute(0) and execute(1).
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Built once per process, so a schema or data store setting changed later does not reach
      /// these statements.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFRSTMGRCO2;
            prmWFRSTMGRCO2 = new Object[] {
            };
            Object[] prmWFRSTMGRCO3;
            prmWFRSTMGRCO3 = new Object[] {
            new Object[] {"AV2WFRstCod",IfxType.Char,40,0} ,
            new Object[] {"AV3WFRstMgrId",IfxType.Char,40,0}
            };
            // The select is ordered by WFRstCod and then WFRstMgrId. The two insert placeholders
            // bind, in order, the two prmWFRSTMGRCO3 entries, both Char of length 40.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("WFRSTMGRCO2", "SELECT WFRstMgrId, WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRstMgr ORDER BY WFRstCod, WFRstMgrId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFRSTMGRCO2,100, 0,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("WFRSTMGRCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0119 (WFRstCod, WFRstMgrId) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmWFRSTMGRCO3)
            };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 (WFRstMgrId, up to 30 characters) goes to buf[0] and column 2
      /// (WFRstCod, up to 40) to buf[1].
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 30);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      /// <summary>
      /// Binds code then manager id, in the order executePrivate builds the parameter array and the
      /// INSERT lists its columns.
      /// </summary>
      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

   }

}
