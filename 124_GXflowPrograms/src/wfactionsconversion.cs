/*
 * Copies each WFActions row into GXA0044 and fills in the extra columns that the target table
 * needs. executePrivate walks cursor 0 over the actions in WFActId order. For each action it runs
 * cursor 1 to take WFCAppActObj from the first WFCAppAct row with the same WFActId, builds the
 * nine insert values and runs cursor 2. wfactionsconversion__default defines the three cursors,
 * copies result columns into the one-element buffers that initialize registers, and binds the
 * insert parameters. Buffer order, cursor numbers and parameter positions therefore have to stay
 * aligned across both classes. All inserts are committed once, in cleanup.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class wfactionsconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates and loads its own context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public wfactionsconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the calling program's context; IsMain false keeps cleanup from closing connections
      /// it does not own.
      /// </summary>
      public wfactionsconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // pr_default and all buffers only exist after initialize, so executePrivate cannot run
         // before it.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // Runs asynchronously on a separate instance with its own context, which receives this
         // context's submit configuration.
         wfactionsconversion objwfactionsconversion;
         objwfactionsconversion = new wfactionsconversion();
         objwfactionsconversion.context.SetSubmitInitialConfig(context);
         objwfactionsconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objwfactionsconversion);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Exceptions from the queued run are logged under "Design" and then rethrown.
         try
         {
            ((wfactionsconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFACTIONSC2 */
         pr_default.execute(0);
         // Outer loop over WFActions; it stops when cursor 0 reports status 101 after readNext(0).
         while ( (pr_default.getStatus(0) != 101) )
         {
            A286WFActAccLvl = WFACTIONSC2_A286WFActAccLvl[0];
            n286WFActAccLvl = WFACTIONSC2_n286WFActAccLvl[0];
            A283WFActLblId = WFACTIONSC2_A283WFActLblId[0];
            A284WFActId = WFACTIONSC2_A284WFActId[0];
            // Reset for each action, so an action without a WFCAppAct row does not carry over the
            // previous action's object.
            AV2GXV323 = "";
            /* Using cursor WFACTIONSC3 */
            pr_default.execute(1, new Object[] {A284WFActId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A323WFCAppActObj = WFACTIONSC3_A323WFCAppActObj[0];
               n323WFCAppActObj = WFACTIONSC3_n323WFCAppActObj[0];
               A321WFCAppId = WFACTIONSC3_A321WFCAppId[0];
               AV2GXV323 = A323WFCAppActObj;
               // Only the first fetched row is used. When no row matches, the body never runs and
               // AV2GXV323 stays empty.
               if (true) break;
               /* Exiting from a For First loop. */
            }
            pr_default.close(1);
            // WFActLblId is stored as the target's WFActDsc.
            AV3WFActId = A284WFActId;
            AV4WFActDsc = A283WFActLblId;
            // A null access level in the source stays null in the target: nV5WFActAccLvl ends
            // true, so setParameters binds NULL instead of the 0 placeholder.
            if ( WFACTIONSC2_n286WFActAccLvl[0] )
            {
               AV5WFActAccLvl = 0;
               nV5WFActAccLvl = false;
               nV5WFActAccLvl = true;
            }
            else
            {
               AV5WFActAccLvl = A286WFActAccLvl;
               nV5WFActAccLvl = false;
            }
            // WFActName has no source value and is always written as a single space.
            AV6WFActName = " ";
            // An empty or blank object becomes a single space. For example, "   " trims to empty
            // and is stored as " ", while "obj" is stored as it is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV2GXV323)) )
            {
               AV7WFActObj = " ";
            }
            else
            {
               AV7WFActObj = AV2GXV323;
            }
            // Fixed defaults for columns with no source: 0 for WFActBch, WFActAplSel and
            // WFActMulSel, and NULL for WFActIconId because nV11WFActIconId ends true.
            AV8WFActBch = 0;
            AV9WFActAplSel = 0;
            AV10WFActMulSel = 0;
            AV11WFActIconId = 0;
            nV11WFActIconId = false;
            nV11WFActIconId = true;
            /* Using cursor WFACTIONSC4 */
            pr_default.execute(2, new Object[] {AV3WFActId, AV4WFActDsc, nV5WFActAccLvl, AV5WFActAccLvl, AV6WFActName, AV7WFActObj, AV8WFActBch, AV9WFActAplSel, AV10WFActMulSel, nV11WFActIconId, AV11WFActIconId});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GXA0044");
            // Status 1 marks the insert as failed with GXM_noupdate; otherwise the error is
            // cleared. The next row overwrites this, so after the loop it reflects only the last
            // insert.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting*/
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cleanup commits the inserts and, for a standalone run, closes
         // connections.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // A single commit covers the inserts of every action processed.
         context.CommitDataStores( "WFActionsConversion");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffers for cursor 0, in the same order that getResults case 0 writes
         // buf[0] to buf[3].
         WFACTIONSC2_A286WFActAccLvl = new short[1] ;
         WFACTIONSC2_n286WFActAccLvl = new bool[] {false} ;
         WFACTIONSC2_A283WFActLblId = new string[] {""} ;
         WFACTIONSC2_A284WFActId = new string[] {""} ;
         A283WFActLblId = "";
         A284WFActId = "";
         AV2GXV323 = "";
         // Buffers for cursor 1, ordered as getResults case 1 fills them.
         WFACTIONSC3_A284WFActId = new string[] {""} ;
         WFACTIONSC3_A323WFCAppActObj = new string[] {""} ;
         WFACTIONSC3_n323WFCAppActObj = new bool[] {false} ;
         WFACTIONSC3_A321WFCAppId = new string[] {""} ;
         A323WFCAppActObj = "";
         A321WFCAppId = "";
         AV3WFActId = "";
         AV4WFActDsc = "";
         AV6WFActName = "";
         AV7WFActObj = "";
         Gx_emsg = "";
         // The outer array is indexed by cursor number: 0 and 1 read rows, and 2 is the insert,
         // which gets no buffers.
         pr_default = new DataStoreProvider(context, new wfactionsconversion__default(),
            new Object[][] {
                new Object[] {
               WFACTIONSC2_A286WFActAccLvl, WFACTIONSC2_n286WFActAccLvl, WFACTIONSC2_A283WFActLblId, WFACTIONSC2_A284WFActId
               }
               , new Object[] {
               WFACTIONSC3_A284WFActId, WFACTIONSC3_A323WFCAppActObj, WFACTIONSC3_n323WFCAppActObj, WFACTIONSC3_A321WFCAppId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A286WFActAccLvl ;
      private short AV5WFActAccLvl ;
      private short AV8WFActBch ;
      private short AV9WFActAplSel ;
      private short AV10WFActMulSel ;
      private int GIGXA0044 ;
      private long AV11WFActIconId ;
      private string scmdbuf ;
      private string A283WFActLblId ;
      private string A284WFActId ;
      private string AV2GXV323 ;
      private string A323WFCAppActObj ;
      private string A321WFCAppId ;
      private string AV3WFActId ;
      private string AV4WFActDsc ;
      private string AV6WFActName ;
      private string AV7WFActObj ;
      private string Gx_emsg ;
      private bool n286WFActAccLvl ;
      private bool n323WFCAppActObj ;
      private bool nV5WFActAccLvl ;
      private bool nV11WFActIconId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] WFACTIONSC2_A286WFActAccLvl ;
      private bool[] WFACTIONSC2_n286WFActAccLvl ;
      private string[] WFACTIONSC2_A283WFActLblId ;
      private string[] WFACTIONSC2_A284WFActId ;
      private string[] WFACTIONSC3_A284WFActId ;
      private string[] WFACTIONSC3_A323WFCAppActObj ;
      private bool[] WFACTIONSC3_n323WFCAppActObj ;
      private string[] WFACTIONSC3_A321WFCAppId ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

        private string GXflowDataStore
        {
            get
            {
                // Loaded from configuration once and cached in a static field; a missing key
                // yields "Default".
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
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
                        _GXflowDBSchema = "";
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
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }


        private string GXflowDBSchemaPrefix
        {
            get
            {
                // The schema prefix is "schema." when one is configured and empty otherwise, e.g.
                // "wf" makes table names "wf.WFActions".
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else
                    return string.Empty;
            }
        }

   }

   /// <summary>
   /// Cursor catalogue for wfactionsconversion. getCursors returns the cursors in the index order
   /// that executePrivate passes to pr_default, and getResults and setParameters switch on that
   /// same index.
   /// </summary>
   public class wfactionsconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions must exist before the Cursor objects wrap def[0] to def[2].
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Built once and kept in a static field, so the schema prefix inside the SQL text is fixed at
    /// first use for the whole process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFACTIONSC3;
          // The single parameter of WFACTIONSC3 is the WFActId that the WHERE clause compares.
          prmWFACTIONSC3 = new Object[] {
          new Object[] {"WFActId",IfxType.Char,40,0}
          };
          Object[] prmWFACTIONSC4;
          // Nine entries, one per placeholder of the INSERT, in column order. Null flags are not
          // listed here; setParameters consumes them.
          prmWFACTIONSC4 = new Object[] {
          new Object[] {"AV3WFActId",IfxType.Char,100,0} ,
          new Object[] {"AV4WFActDsc",IfxType.Char,254,0} ,
          new Object[] {"AV5WFActAccLvl",IfxType.SmallInt,1,0} ,
          new Object[] {"AV6WFActName",IfxType.Char,100,0} ,
          new Object[] {"AV7WFActObj",IfxType.Char,255,0} ,
          new Object[] {"AV8WFActBch",IfxType.SmallInt,1,0} ,
          new Object[] {"AV9WFActAplSel",IfxType.SmallInt,1,0} ,
          new Object[] {"AV10WFActMulSel",IfxType.SmallInt,1,0} ,
          new Object[] {"AV11WFActIconId",IfxType.Int8,10,0}
          };
          // FIRST 1 in WFACTIONSC3 limits the lookup to one row, matching the break in
          // executePrivate.
          def= new CursorDef[] {
              new CursorDef("WFACTIONSC2", "SELECT WFActAccLvl, WFActLblId, WFActId FROM " + GXflowDBSchemaPrefix + "WFActions ORDER BY WFActId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, new Object[] {}, 100, 0, true, false )
             ,new CursorDef("WFACTIONSC3", "SELECT FIRST 1 WFActId, WFCAppActObj, WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCAppAct WHERE WFActId = ? ORDER BY WFActId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, prmWFACTIONSC3, 1, 0, false, true )
             ,new CursorDef("WFACTIONSC4", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0044 (WFActId, WFActDsc, WFActAccLvl, WFActName, WFActObj, WFActBch, WFActAplSel, WFActMulSel, WFActIconId) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFACTIONSC4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // WFACTIONSC2: buf[0] gets WFActAccLvl and buf[1] whether that column was null,
             // followed by WFActLblId and WFActId, read with length 40.
             case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getString(2, 40);
             ((string[]) buf[3])[0] = rslt.getString(3, 40);
             break;
             // WFACTIONSC3: buf[0] gets WFActId, buf[1] and buf[2] get WFCAppActObj and its null
             // flag, and buf[3] gets WFCAppId, using lengths 40, 31 and 30.
             case 1 :
             ((string[]) buf[0])[0] = rslt.getString(1, 40);
             ((string[]) buf[1])[0] = rslt.getString(2, 31);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((string[]) buf[3])[0] = rslt.getString(3, 30);
             break;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursor 0 takes no parameters, so only cursors 1 and 2 are handled.
       switch ( cursor )
       {
             case 1 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
             case 2 :
             stmt.SetParameter(1, (string)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             // parms[2] is the access level's null flag; when it is true, parms[3] is ignored and
             // column 3 is bound as NULL.
             if ( (bool)parms[2] )
             {
                stmt.setNull( 3 , SqlDbType.SmallInt );
             }
             else
             {
                stmt.SetParameter(3, (short)parms[3]);
             }
             stmt.SetParameter(4, (string)parms[4]);
             stmt.SetParameter(5, (string)parms[5]);
             stmt.SetParameter(6, (short)parms[6]);
             stmt.SetParameter(7, (short)parms[7]);
             stmt.SetParameter(8, (short)parms[8]);
             // parms[9] is the icon id's null flag. executePrivate sets it true, so column 9 is
             // bound as NULL and parms[10] is skipped.
             if ( (bool)parms[9] )
             {
                stmt.setNull( 9 , SqlDbType.Decimal );
             }
             else
             {
                stmt.SetParameter(9, (long)parms[10]);
             }
             break;
    }
 }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;

        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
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
                        _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }


        /// <summary>
        /// Directs the cursors to the configured GXflow data store, which is "Default" when no key
        /// is set.
        /// </summary>
        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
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


  }

}
