/*
 * Copies every row of the WFTaskAppMap table into the GXA0133 table, one insert per row, carrying
 * the same five column values. The procedure class drives the work: initialize builds a data store
 * provider over the helper class, whose cursor 0 selects WFTaskAppMap and whose cursor 1 inserts
 * into GXA0133. The select returns rows by WFPrcId descending, WFTaskCod descending, WFAppUID
 * ascending and WFAppParmIndex descending, and inserts happen in that order. executePrivate copies
 * each fetched row out of one-element buffers into the insert parameters, and cleanup commits once
 * at the end. Cursor numbers, buffer positions and parameter positions must stay aligned across
 * initialize, getResults, setParameters and getCursors.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Windows;
using GeneXus.Mail;
using GeneXus.Mail.Interfaces;
using GeneXus.Utils;
using GeneXus.Reorg;
using IBM.Data.Informix;

namespace GXflow.Programs {
   public class wftaskappmapconversion : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context, loads the configured data stores and sets
      /// IsMain, so cleanup also closes the connections.
      /// </summary>
      public wftaskappmapconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested call: shares the caller's context and leaves IsMain false, so cleanup commits
      /// without closing the caller's connections.
      /// </summary>
      public wftaskappmapconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to precede executePrivate because it creates pr_default and the fetch
      /// buffers.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the copy on the thread pool using a new instance with its own context, seeded from
      /// this context's submit configuration; the caller does not wait and receives no outcome.
      /// </summary>
      public void executeSubmit( )
      {
         wftaskappmapconversion objwftaskappmapconversion;
         objwftaskappmapconversion = new wftaskappmapconversion();
         objwftaskappmapconversion.context.SetSubmitInitialConfig(context);
         objwftaskappmapconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objwftaskappmapconversion);
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the new instance from executeSubmit, and an exception
      /// is logged to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wftaskappmapconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFTASKAPPM2 */
         pr_default.execute(0);
         // Each pass handles the row just fetched by cursor 0; status 101, the end-of-data value
         // tested here, ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The fetched row sits in element 0 of the buffer arrays and is copied out before
            // readNext overwrites it.
            A19WFAttId = WFTASKAPPM2_A19WFAttId[0];
            A281WFAppParmIndex = WFTASKAPPM2_A281WFAppParmIndex[0];
            A15WFAppUID = WFTASKAPPM2_A15WFAppUID[0];
            A29WFTaskCod = WFTASKAPPM2_A29WFTaskCod[0];
            A17WFPrcId = WFTASKAPPM2_A17WFPrcId[0];
            // The process id is read as a short but passed as the int AV2WFPrcId, matching the
            // (int) unboxing in setParameters; task code and parameter index stay short to match
            // their (short) casts.
            AV2WFPrcId = A17WFPrcId;
            AV3WFTaskCod = A29WFTaskCod;
            AV4WFAppUID = A15WFAppUID;
            AV5WFAppParmIndex = A281WFAppParmIndex;
            AV6WFAttId = A19WFAttId;
            /* Using cursor WFTASKAPPM3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFAppUID, AV5WFAppParmIndex, AV6WFAttId});
            pr_default.close(1);
            // The GXA0133 cache entry is flagged after every insert attempt, even one that
            // reported status 1.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0133") ;
            // A status of 1 records Gx_err and the GXM_noupdate message but does not stop the
            // loop, so at the end these values describe only the last insert.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // All inserts are committed by the single CommitDataStores call in cleanup, after the
         // last row.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits this context's data stores, closes connections only for a stand-alone instance,
      /// then calls exitApplication regardless.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFTaskAppMapConversion");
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
         // One-element buffers: cursor 0 writes each fetched row into element 0.
         WFTASKAPPM2_A19WFAttId = new string[] {""} ;
         WFTASKAPPM2_A281WFAppParmIndex = new short[1] ;
         WFTASKAPPM2_A15WFAppUID = new string[] {""} ;
         WFTASKAPPM2_A29WFTaskCod = new short[1] ;
         WFTASKAPPM2_A17WFPrcId = new short[1] ;
         A19WFAttId = "";
         A15WFAppUID = "";
         AV4WFAppUID = "";
         AV6WFAttId = "";
         Gx_emsg = "";
         // Inner array index equals cursor number: entry 0 lists the five select buffers in the
         // order getResults fills buf[0] to buf[4], and entry 1 is empty because the insert
         // returns nothing.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.wftaskappmapconversion__default(),
            new Object[][] {
                new Object[] {
               WFTASKAPPM2_A19WFAttId, WFTASKAPPM2_A281WFAppParmIndex, WFTASKAPPM2_A15WFAppUID, WFTASKAPPM2_A29WFTaskCod, WFTASKAPPM2_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read from configuration once and kept in a static field; "Default" is used when
      /// GXflowDataStore is absent.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty when GXflowDBSchema is absent, which leaves the table names without a prefix.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty ;
         }
      }

      private short A281WFAppParmIndex ;
      private short A29WFTaskCod ;
      private short A17WFPrcId ;
      private short AV3WFTaskCod ;
      private short AV5WFAppParmIndex ;
      private int GIGXA0133 ;
      private int AV2WFPrcId ;
      private String scmdbuf ;
      private String A19WFAttId ;
      private String A15WFAppUID ;
      private String AV4WFAppUID ;
      private String AV6WFAttId ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] WFTASKAPPM2_A19WFAttId ;
      private short[] WFTASKAPPM2_A281WFAppParmIndex ;
      private String[] WFTASKAPPM2_A15WFAppUID ;
      private short[] WFTASKAPPM2_A29WFTaskCod ;
      private short[] WFTASKAPPM2_A17WFPrcId ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the value mapping for the provider; it holds its own
   /// static configuration copies, read on first use separately from the procedure class.
   /// </summary>
   public class wftaskappmapconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      static private string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static private string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      static private string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema "wf" gives "wf.", so the select reads wf.WFTaskAppMap and the insert writes
      /// wf.GXA0133; an empty schema gives plain table names.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty ;
         }
      }

      /// <summary>
      /// Same key and "Default" fallback as the name the procedure class passes to GetDataStore.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the select and index 1 the insert; these are the cursor numbers used by
      /// pr_default.execute and by the switch cases below.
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
   /// Static and built only when still null, so the schema prefix is fixed into the SQL on the
   /// first call and reused by later instances.
   /// </summary>
   private static CursorDef[] def ;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
          Object[] prmWFTASKAPPM2;
          prmWFTASKAPPM2 = new Object[] {
          };
          Object[] prmWFTASKAPPM3;
          // Entries are in ? marker order; the Char lengths 36 and 50 match the lengths getResults
          // reads for WFAppUID and WFAttId.
          prmWFTASKAPPM3 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFAppUID",IfxType.Char,36,0} ,
          new Object[] {"AV5WFAppParmIndex",IfxType.SmallInt,4,0} ,
          new Object[] {"AV6WFAttId",IfxType.Char,50,0}
          };
          def = new CursorDef[] {
              new CursorDef("WFTASKAPPM2", "SELECT WFAttId, WFAppParmIndex, WFAppUID, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTaskAppMap ORDER BY WFPrcId DESC, WFTaskCod DESC, WFAppUID, WFAppParmIndex DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFTASKAPPM2,100,2,true,false )
             ,new CursorDef("WFTASKAPPM3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0133 (WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex, WFAttId) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFTASKAPPM3)
          };
       }
   }

   /// <summary>
   /// Fills the buffers registered in initialize from the current row of cursor 0; column positions
   /// 1 to 5 follow the SELECT list, so WFAttId comes first and WFPrcId last.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getString(3, 36);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
      }
   }

   /// <summary>
   /// Binds the insert values in INSERT column order; each cast unboxes and must match the boxed
   /// type exactly, so parms[0] must be an int and parms[1] and parms[3] must be shorts.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (String)parms[4]);
               return;
      }
   }

}

}
