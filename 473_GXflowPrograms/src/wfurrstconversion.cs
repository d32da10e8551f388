/*
 * Copies every row of the WFURRst table into GXA0136, one insert per row, in the order role, user,
 * restriction code, value. initialize builds single-slot buffers and a DataStoreProvider bound to
 * wfurrstconversion__default. executePrivate walks select cursor 0, copies each row into variables
 * and runs insert cursor 1 with them. cleanup then commits once and closes connections when this
 * instance owns them. The helper class builds both SQL statements lazily with the configured
 * schema prefix, fills the buffers from each fetched row and binds the five insert parameters.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.Services.Protocols;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.SOAP;
using GeneXus.Web.SOAP.Client;
using GeneXus.WebControls;
using GeneXus.Management;
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class wfurrstconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads data stores, and IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public wfurrstconversion( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false leaves connections open for the caller, though
      /// cleanup still commits.
      /// </summary>
      public wfurrstconversion( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the row
      /// buffers the loop reads.
      /// </summary>
      public void execute( )
      {
         initialize ();
         executePrivate();
      }

      /// <summary>
      /// Runs asynchronously on a fresh instance that copies this context's submit configuration.
      /// The call returns as soon as the work item is queued, not when the conversion ends.
      /// </summary>
      public void executeSubmit( )
      {
         wfurrstconversion objwfurrstconversion;
         objwfurrstconversion = new wfurrstconversion();
         objwfurrstconversion.context.SetSubmitInitialConfig(context);
         objwfurrstconversion.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objwfurrstconversion));
      }

      /// <summary>
      /// Thread-pool callback: any exception is written to the event log under "Design" before it
      /// is thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfurrstconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFURRSTCON2 */
         pr_default.execute(0);
         // Loops until cursor 0 reports status 101, after readNext at the bottom moves past the
         // last row; an empty WFURRst table skips the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults writes the current row into slot 0 of each buffer array, so each readNext
            // overwrites the previous row.
            A669WFURRstUsrSub = WFURRSTCON2_A669WFURRstUsrSub[0];
            A668WFURRstVal = WFURRSTCON2_A668WFURRstVal[0];
            A667WFURRstCod = WFURRSTCON2_A667WFURRstCod[0];
            A9WFUsrCod = WFURRSTCON2_A9WFUsrCod[0];
            A22WFRolCod = WFURRSTCON2_A22WFRolCod[0];
            // AV2WFRolCod is an int while A22WFRolCod is a short. The widening matters because
            // setParameters unboxes parms[0] as int, and unboxing a boxed short as int throws
            // InvalidCastException.
            AV2WFRolCod = A22WFRolCod;
            AV3WFUsrCod = A9WFUsrCod;
            AV4WFURRstCod = A667WFURRstCod;
            AV5WFURRstVal = A668WFURRstVal;
            AV6WFURRstUsrSub = A669WFURRstUsrSub;
            /* Using cursor WFURRSTCON3 */
            pr_default.execute(1, new Object[] {AV2WFRolCod, AV3WFUsrCod, AV4WFURRstCod, AV5WFURRstVal, AV6WFURRstUsrSub});
            // The insert cursor is closed after every row, so each execution starts fresh.
            pr_default.close(1);
            // Flags GXA0136 as changed in the data store's smart cache right after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0136") ;
            // Status 1 from the insert sets Gx_err to 1 with the "GXM_noupdate" message. The loop
            // still continues, so after the run Gx_err and Gx_emsg reflect only the last row.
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
            /* End Insert */
            pr_default.readNext(0);
         }
         // The select cursor is closed before cleanup, which then commits every insert of the run
         // in one step.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commit comes first, then cursors are closed, and connections last only for a standalone
         // instance.
         context.CommitDataStores("WFURRstConversion");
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

      /// <summary>
      /// Buffers are one-element arrays because the select cursor delivers one row at a time into
      /// index 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFURRSTCON2_A669WFURRstUsrSub = new String[] {""} ;
         WFURRSTCON2_A668WFURRstVal = new String[] {""} ;
         WFURRSTCON2_A667WFURRstCod = new String[] {""} ;
         WFURRSTCON2_A9WFUsrCod = new String[] {""} ;
         WFURRSTCON2_A22WFRolCod = new short[1] ;
         A669WFURRstUsrSub = "";
         A668WFURRstVal = "";
         A667WFURRstCod = "";
         A9WFUsrCod = "";
         AV3WFUsrCod = "";
         AV4WFURRstCod = "";
         AV5WFURRstVal = "";
         AV6WFURRstUsrSub = "";
         Gx_emsg = "";
         // The first inner array is cursor 0's output buffers, in the same order getResults fills
         // buf[0] to buf[4]. The second is empty because the insert returns no rows.
         pr_default = new DataStoreProvider(context, new wfurrstconversion__default(),
            new Object[][] {
                new Object[] {
               WFURRSTCON2_A669WFURRstUsrSub, WFURRSTCON2_A668WFURRstVal, WFURRSTCON2_A667WFURRstCod, WFURRSTCON2_A9WFUsrCod, WFURRSTCON2_A22WFRolCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private String Gx_emsg ;
      private short A22WFRolCod ;
      private int GIGXA0136 ;
      private int AV2WFRolCod ;
      private String scmdbuf ;
      private String A669WFURRstUsrSub ;
      private String A668WFURRstVal ;
      private String A667WFURRstCod ;
      private String A9WFUsrCod ;
      private String AV3WFUsrCod ;
      private String AV4WFURRstCod ;
      private String AV5WFURRstVal ;
      private String AV6WFURRstUsrSub ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] WFURRSTCON2_A669WFURRstUsrSub ;
      private String[] WFURRSTCON2_A668WFURRstVal ;
      private String[] WFURRSTCON2_A667WFURRstCod ;
      private String[] WFURRSTCON2_A9WFUsrCod ;
      private short[] WFURRSTCON2_A22WFRolCod ;

      /// <summary>
      /// Reads the "GXflowDataStore" key once and defaults to "Default". The static field caches it
      /// for the whole process.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Configured schema name, or an empty string when the key is absent. It is cached statically
      /// like the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema "wf" yields "wf.", so the table is addressed as "wf.WFURRst". An empty schema
      /// yields no prefix and the bare table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Cursor helper for the procedure above: supplies the SQL, maps result columns into buffers and
   /// binds insert parameters.
   /// </summary>
   public class wfurrstconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Tells the provider which configured data store these cursors run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array position is the cursor number: 0 is the select loop and 1 is the insert,
      /// matching pr_default.execute(0) and execute(1).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// def is static and built on first call only, so the schema prefix is fixed into the SQL text
     /// for the process lifetime.
     /// </summary>
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmWFURRSTCON2;
          prmWFURRSTCON2 = new Object[] {
          };
          Object[] prmWFURRSTCON3;
          // Descriptors follow the insert's placeholder order: the role code as a 6-digit Integer,
          // the other four as Char(40).
          prmWFURRSTCON3 = new Object[] {
          new Object[] {"AV2WFRolCod",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFUsrCod",IfxType.Char,40,0} ,
          new Object[] {"AV4WFURRstCod",IfxType.Char,40,0} ,
          new Object[] {"AV5WFURRstVal",IfxType.Char,40,0} ,
          new Object[] {"AV6WFURRstUsrSub",IfxType.Char,40,0}
          };
          // The ORDER BY makes rows arrive grouped by role, then user, restriction code and value.
          def = new CursorDef[] {
              new CursorDef("WFURRSTCON2", "SELECT WFURRstUsrSub, WFURRstVal, WFURRstCod, WFUsrCod, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFURRst ORDER BY WFRolCod, WFUsrCod, WFURRstCod, WFURRstVal " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFURRSTCON2,100, 1 ,true,false )
             ,new CursorDef("WFURRSTCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0136 (WFRolCod, WFUsrCod, WFURRstCod, WFURRstVal, WFURRstUsrSub) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFURRSTCON3)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. Select columns 1 to 5 go into buf[0] to buf[4], with the role
    /// code read as a short.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                ((String[]) buf[2])[0] = rslt.getString(3, 40);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
       }
    }

    /// <summary>
    /// Only cursor 1 takes parameters. The five values bind to the placeholders in the order
    /// WFRolCod, WFUsrCod, WFURRstCod, WFURRstVal, WFURRstUsrSub.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                return;
       }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
