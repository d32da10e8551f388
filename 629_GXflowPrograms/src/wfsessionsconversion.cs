/*
 * Copies every row of WFSessions into GXA0120, reading the session key, user code, connection time
 * and a small numeric value, and inserting them as one new row each. wfsessionsconversion
 * initializes a DataStoreProvider over wfsessionsconversion__default. executePrivate then walks
 * cursor 0 in WFSH order and runs insert cursor 1 once for each row. Values travel from getResults
 * into one-element buffers and from there into the insert's parameter array. A single commit in
 * cleanup ends the run, either on the caller's thread through execute or on a thread-pool thread
 * through executeSubmit.
 */
using System;
using GeneXus.Data;

namespace GXflow.Programs {
	public class wfsessionsconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates and owns its context, so IsMain = true and cleanup closes the connections.
      /// </summary>
      public wfsessionsconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Borrows the caller's context; IsMain = false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public wfsessionsconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

		/// <summary>
		/// Static and lazily filled from configuration, falling back to "Default" when the key is
		/// absent.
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
		/// Empty when GXflowDBSchema is not configured, which drops the schema prefix.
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
      /// Queues a separately initialized instance, with its own context and this context's submit
      /// configuration, and returns immediately.
      /// </summary>
      public void executeSubmit( )
      {
         wfsessionsconversion objwfsessionsconversion;
         objwfsessionsconversion = new wfsessionsconversion();
         objwfsessionsconversion.context.SetSubmitInitialConfig(context);
         objwfsessionsconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfsessionsconversion);
      }

      /// <summary>
      /// Logs a failure of the queued run to the event log under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfsessionsconversion)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFSESSIONS2 */
         pr_default.execute(0);
         // Reading stops at status 101; with no sessions nothing is inserted, yet cleanup still
         // commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A535WFSHVal = WFSESSIONS2_A535WFSHVal[0];
            A534WFSHConTime = WFSESSIONS2_A534WFSHConTime[0];
            A9WFUsrCod = WFSESSIONS2_A9WFUsrCod[0];
            A533WFSH = WFSESSIONS2_A533WFSH[0];
            AV2WFSH = A533WFSH;
            AV3WFUsrCod = A9WFUsrCod;
            // A DateTime buffer starts as DateTime.MinValue and holds whatever getGXDateTime
            // returned for the current row.
            AV4WFSHConTime = A534WFSHConTime;
            AV5WFSHVal = A535WFSHVal;
            /* Using cursor WFSESSIONS3 */
            pr_default.execute(1, new Object[] {AV2WFSH, AV3WFUsrCod, AV4WFSHConTime, AV5WFSHVal});
            // Closed immediately after the insert; getStatus(1) is checked afterwards.
            pr_default.close(1);
            // Records in the smart cache that GXA0120 changed, once per row.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0120") ;
            // Status 1 sets Gx_err to 1 with the "GXM_noupdate" message, and any other status
            // clears both. Each row overwrites them, so only the final insert's outcome is left.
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
         // No commit happens inside the loop; cleanup commits every insert together, and an
         // exception mid-loop bypasses it.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the "WFSessionsConversion" name, closes connections only when IsMain is set,
      /// then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFSessionsConversion");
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
      /// The four buffers given to the provider follow getResults' order: value, connection time,
      /// user code, session key. The empty second array serves the insert cursor, which reads
      /// nothing back.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFSESSIONS2_A535WFSHVal = new short[1] ;
         WFSESSIONS2_A534WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         WFSESSIONS2_A9WFUsrCod = new String[] {""} ;
         WFSESSIONS2_A533WFSH = new String[] {""} ;
         A534WFSHConTime = (DateTime)(DateTime.MinValue);
         A9WFUsrCod = "";
         A533WFSH = "";
         AV2WFSH = "";
         AV3WFUsrCod = "";
         AV4WFSHConTime = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wfsessionsconversion__default(),
            new Object[][] {
                new Object[] {
               WFSESSIONS2_A535WFSHVal, WFSESSIONS2_A534WFSHConTime, WFSESSIONS2_A9WFUsrCod, WFSESSIONS2_A533WFSH
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short A535WFSHVal ;
      private short AV5WFSHVal ;
      private int GIGXA0120 ;
      private String scmdbuf ;
      private String A9WFUsrCod ;
      private String A533WFSH ;
      private String AV2WFSH ;
      private String AV3WFUsrCod ;
      private String Gx_emsg ;
      private DateTime A534WFSHConTime ;
      private DateTime AV4WFSHConTime ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-row buffers, one element each, that the provider overwrites on each fetch.
      /// </summary>
      private short[] WFSESSIONS2_A535WFSHVal ;
      private DateTime[] WFSESSIONS2_A534WFSHConTime ;
      private String[] WFSESSIONS2_A9WFUsrCod ;
      private String[] WFSESSIONS2_A533WFSH ;
   }

   /// <summary>
   /// Holds the session select and insert SQL and converts columns and parameters for
   /// wfsessionsconversion's provider.
   /// </summary>
   public class wfsessionsconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
		/// Schema "wf" becomes "wf.", so the queries use "wf.WFSessions" and "wf.GXA0120"; without
		/// a schema no prefix is added.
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
      /// Index 0 is the select read row by row and index 1 the insert, as used by executePrivate.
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
      /// Cached statically, so the SQL and its schema prefix are fixed the first time any instance
      /// asks for cursors.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFSESSIONS2;
            prmWFSESSIONS2 = new Object[] {
            };
            Object[] prmWFSESSIONS3;
            prmWFSESSIONS3 = new Object[] {
            new Object[] {"AV2WFSH",IfxType.Char,100,0} ,
            new Object[] {"AV3WFUsrCod",IfxType.Char,40,0} ,
            new Object[] {"AV4WFSHConTime",IfxType.DateTime,8,5} ,
            new Object[] {"AV5WFSHVal",IfxType.SmallInt,1,0}
            };
            // Sessions are read in WFSH order. The four insert placeholders follow prmWFSESSIONS3:
            // WFSH Char 100, user code Char 40, connection time as DateTime, value as SmallInt.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("WFSESSIONS2", "SELECT WFSHVal, WFSHConTime, WFUsrCod, WFSH FROM " + GXflowDBSchemaPrefix + "WFSessions ORDER BY WFSH ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFSESSIONS2,100, 0,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("WFSESSIONS3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0120 (WFSH, WFUsrCod, WFSHConTime, WFSHVal) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFSESSIONS3)
            };
         }
      }

      /// <summary>
      /// Reads cursor 0's row by position: WFSHVal as a short, WFSHConTime as a DateTime, WFUsrCod
      /// up to 30 characters and WFSH up to 100.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 30);
                  ((String[]) buf[3])[0] = rslt.getString(4, 100);
                  return;
         }
      }

      /// <summary>
      /// Binds session key, user code, connection time and value in INSERT column order; the time
      /// goes through SetParameterDatetime.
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
                  stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

}
