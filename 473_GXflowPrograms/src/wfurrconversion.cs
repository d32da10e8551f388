/*
 * Copies every row of the WFURR table into the GXA0139 table, one insert for each row read. The
 * wfurrconversion procedure opens cursor 0, a SELECT defined in wfurrconversion__default. For each
 * fetched row it moves the five columns from one-element result buffers into A fields, then into
 * AV fields, and passes those as the parameters of cursor 1, an INSERT. The cursor indexes, the
 * buffer order and the parameter order must agree across executePrivate, initialize, getResults
 * and setParameters. After the loop, cleanup commits the data stores and ends the run.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class wfurrconversion : GXProcedure {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads its data stores, and setting
      /// IsMain to true makes cleanup close the connections at the end.
      /// </summary>
      public wfurrconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);

         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain false makes cleanup leave the connections open for
      /// the caller, although cleanup still commits.
      /// </summary>
      public wfurrconversion( IGxContext context )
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
         // initialize must run first, because it creates pr_default and the result buffers that
         // executePrivate reads.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         wfurrconversion objwfurrconversion;
         // The submitted copy uses the parameterless constructor, so it gets its own context and
         // IsMain is true; SetSubmitInitialConfig then passes it settings from this instance's
         // context.
         objwfurrconversion = new wfurrconversion();
         objwfurrconversion.context.SetSubmitInitialConfig(context);
         objwfurrconversion.initialize();
         // Returns at once while the copy runs executePrivate on a thread-pool thread, so failures
         // show up only through executePrivateCatch.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objwfurrconversion);
      }

      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((wfurrconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log with the label "Design" and
            // then rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw ( e );
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFURRCONVE2 */
         pr_default.execute(0);
         // Loops until cursor 0 reports status 101, which the loop treats as having no more rows;
         // readNext at the end of the body moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just written the current row's columns into index 0 of each
            // WFURRCONVE2 buffer.
            A672WFURRUsrSub = WFURRCONVE2_A672WFURRUsrSub[0];
            A671WFURRolCod = WFURRCONVE2_A671WFURRolCod[0];
            A332WFRstValue = WFURRCONVE2_A332WFRstValue[0];
            A331WFRstCod = WFURRCONVE2_A331WFRstCod[0];
            A9WFUsrCod = WFURRCONVE2_A9WFUsrCod[0];
            // Cursor 1 receives the AV copies as its parameters. AV5WFURRolCod widens the short
            // role code to int.
            AV2WFUsrCod = A9WFUsrCod;
            AV3WFRstCod = A331WFRstCod;
            AV4WFRstValue = A332WFRstValue;
            AV5WFURRolCod = A671WFURRolCod;
            AV6WFURRUsrSub = A672WFURRUsrSub;
            /* Using cursor WFURRCONVE3 */
            pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFRstCod, AV4WFRstValue, AV5WFURRolCod, AV6WFURRUsrSub});
            // The insert cursor is closed after each row, but its status is still read below.
            pr_default.close(1);
            // Marks GXA0139 as changed in the smart cache after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0139") ;
            // When the insert returns status 1, Gx_err is set to 1 with the GXM_noupdate message,
            // and the loop still goes on to the next row. Each row overwrites Gx_err and Gx_emsg,
            // so after the loop they reflect only the last insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup runs only after the loop, so CommitDataStores commits all inserts together.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before any connection is closed.
         context.CommitDataStores( "WFURRConversion");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( ) {
      }

      private String scmdbuf ;
      private short A671WFURRolCod ;
      private int GIGXA0139 ;
      /// <summary>
      /// Must stay int: setParameters unboxes parms[3] with (int), and a boxed short in that slot
      /// would throw InvalidCastException.
      /// </summary>
      private int AV5WFURRolCod ;
      private String A672WFURRUsrSub ;
      private String A332WFRstValue ;
      private String A331WFRstCod ;
      private String A9WFUsrCod ;
      private String AV2WFUsrCod ;
      private String AV3WFRstCod ;
      private String AV4WFRstValue ;
      private String AV6WFURRUsrSub ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers shared with the data store provider; getResults writes the current row
      /// of cursor 0 into index 0.
      /// </summary>
      private String[] WFURRCONVE2_A672WFURRUsrSub ;
      private short[] WFURRCONVE2_A671WFURRolCod ;
      private String[] WFURRCONVE2_A332WFRstValue ;
      private String[] WFURRCONVE2_A331WFRstCod ;
      private String[] WFURRCONVE2_A9WFUsrCod ;

      public override void initialize( )
      {
         scmdbuf = "";
         // The buffers are allocated before pr_default is built, because the provider is handed
         // these array references.
         WFURRCONVE2_A672WFURRUsrSub = new String[] {""} ;
         WFURRCONVE2_A671WFURRolCod = new short[1] ;
         WFURRCONVE2_A332WFRstValue = new String[] {""} ;
         WFURRCONVE2_A331WFRstCod = new String[] {""} ;
         WFURRCONVE2_A9WFUsrCod = new String[] {""} ;
         A672WFURRUsrSub = "";
         A332WFRstValue = "";
         A331WFRstCod = "";
         A9WFUsrCod = "";
         AV2WFUsrCod = "";
         AV3WFRstCod = "";
         AV4WFRstValue = "";
         AV6WFURRUsrSub = "";
         Gx_emsg = "";
         // The outer array holds one buffer set per cursor index. Cursor 0 gets the five arrays in
         // the order that getResults writes buf[0] to buf[4], and cursor 1, the insert, gets none.
         pr_default = new DataStoreProvider(context, new wfurrconversion__default(),
            new Object[][] {
                new Object[] {
               WFURRCONVE2_A672WFURRUsrSub, WFURRCONVE2_A671WFURRolCod, WFURRCONVE2_A332WFRstValue, WFURRCONVE2_A331WFRstCod, WFURRCONVE2_A9WFUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read once from configuration and kept in a static field shared by all instances; it falls
      /// back to "Default" when the key is absent.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore = null;

      /// <summary>
      /// Read lazily in the same way; an absent key gives an empty schema.
      /// </summary>
      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema = null;

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// A schema of "wf" gives "wf.", and an empty schema gives "", which leaves table names
      /// unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty ;
         }
      }
   }

   /// <summary>
   /// Cursor definitions for the procedure: index 0 is the WFURR SELECT and index 1 is the GXA0139
   /// INSERT.
   /// </summary>
   public class wfurrconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance, so the schema prefix inside the SQL is fixed at
      /// first use.
      /// </summary>
      private static CursorDef[] def;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // The positions in this array are the cursor numbers passed to execute, getStatus,
         // readNext and close.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFURRCONVE2;
            prmWFURRCONVE2 = new Object[] {
            } ;
            Object[] prmWFURRCONVE3;
            // Entries follow the placeholder order of the INSERT: four Char(40) values, with the
            // Integer role code in fourth place.
            prmWFURRCONVE3 = new Object[] {
            new Object[] {"AV2WFUsrCod",IfxType.Char,40,0} ,
            new Object[] {"AV3WFRstCod",IfxType.Char,40,0} ,
            new Object[] {"AV4WFRstValue",IfxType.Char,40,0} ,
            new Object[] {"AV5WFURRolCod",IfxType.Integer,6,0} ,
            new Object[] {"AV6WFURRUsrSub",IfxType.Char,40,0}
            } ;
            // The SELECT column order must match the positions read in getResults. Ordering by
            // user, restriction code, value and role sets the order in which rows are inserted.
            def = new CursorDef[] {
                new CursorDef("WFURRCONVE2", "SELECT WFURRUsrSub, WFURRolCod, WFRstValue, WFRstCod, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFURR ORDER BY WFUsrCod, WFRstCod, WFRstValue, WFURRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,  this,prmWFURRCONVE2, 100,0,true, false )
               ,new CursorDef("WFURRCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0139 (WFUsrCod, WFRstCod, WFRstValue, WFURRolCod, WFURRUsrSub) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFURRCONVE3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 2 is read as a short into buf[1]; the string columns are read at length
               // 40, matching the parameter sizes.
               case 0 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 40);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((String[]) buf[2])[0] = rslt.getString(3, 40);
                     ((String[]) buf[3])[0] = rslt.getString(4, 40);
                     ((String[]) buf[4])[0] = rslt.getString(5, 40);
                     break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Positions follow the INSERT column list. The casts require parms to hold strings
               // in every slot except slot 3, which must hold a boxed int.
               case 1 :
                     stmt.SetParameter(1, (String)parms[0]);
                     stmt.SetParameter(2, (String)parms[1]);
                     stmt.SetParameter(3, (String)parms[2]);
                     stmt.SetParameter(4, (int)parms[3]);
                     stmt.SetParameter(5, (String)parms[4]);
                     break;
         }
      }

      /// <summary>
      /// This class keeps its own static cache, separate from the procedure class's copy, and reads
      /// the same configuration key.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore = null;

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema = null;

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI = null;

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty ;
         }
      }
   }

}
