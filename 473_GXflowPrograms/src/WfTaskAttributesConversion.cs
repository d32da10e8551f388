/*
 * Copies every row of the WFTaskAttributes table into the GXA0134 table, one insert per row, with
 * the same four column values. The procedure class drives the work: initialize sets up a data
 * store provider over the helper class, whose cursor 0 selects WFTaskAttributes ordered by
 * WFPrcId, WFTaskCod and WFTaskAttName, and whose cursor 1 inserts into GXA0134. executePrivate
 * reads each fetched row out of one-element buffers, passes it to the insert, and cleanup commits
 * once when the table is exhausted. Cursor numbers, buffer positions and parameter positions must
 * stay aligned across initialize, getResults, setParameters and getCursors.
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
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Reorg;

namespace GXflow.Programs {
   public class wftaskattributesconversion : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: makes its own context, loads the configured data stores and sets
      /// IsMain, so cleanup closes the connections as well.
      /// </summary>
      public wftaskattributesconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested call: runs inside the caller's context with IsMain false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public wftaskattributesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because executePrivate depends on the provider and buffers it
      /// creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Starts the copy on the thread pool with a separate instance and context, seeded with this
      /// context's submit configuration; the caller continues immediately and gets no result.
      /// </summary>
      public void executeSubmit( )
      {
         wftaskattributesconversion objwftaskattributesconversion;
         objwftaskattributesconversion = new wftaskattributesconversion();
         objwftaskattributesconversion.context.SetSubmitInitialConfig(context);
         objwftaskattributesconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objwftaskattributesconversion);
      }

      /// <summary>
      /// Callback for executeSubmit; stateInfo is the separate instance, and exceptions are logged
      /// under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wftaskattributesconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFTASKATTR2 */
         pr_default.execute(0);
         // Each pass handles the row cursor 0 has just fetched; the loop ends when the cursor
         // reports status 101, the end-of-data value tested here.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Element 0 of each buffer array holds the current row and is overwritten by readNext,
            // so the values are copied out first.
            A665WFTaskAttValue = WFTASKATTR2_A665WFTaskAttValue[0];
            A664WFTaskAttName = WFTASKATTR2_A664WFTaskAttName[0];
            A29WFTaskCod = WFTASKATTR2_A29WFTaskCod[0];
            A17WFPrcId = WFTASKATTR2_A17WFPrcId[0];
            // The short process id becomes the int AV2WFPrcId to satisfy the (int) unboxing in
            // setParameters, while the task code stays short for its (short) cast.
            AV2WFPrcId = A17WFPrcId;
            AV3WFTaskCod = A29WFTaskCod;
            AV4WFTaskAttName = A664WFTaskAttName;
            AV5WFTaskAttValue = A665WFTaskAttValue;
            /* Using cursor WFTASKATTR3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFTaskAttName, AV5WFTaskAttValue});
            pr_default.close(1);
            // The GXA0134 cache entry is flagged after each insert attempt, whether or not it
            // reported status 1.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0134") ;
            // Status 1 sets Gx_err and the GXM_noupdate message, yet the loop goes on; each later
            // row resets both, so only the last insert's outcome remains.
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
         // One commit for the whole run happens in cleanup, after the final row.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits this context's data stores, closes connections only when the context was created
      /// here, and always calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFTaskAttributesConversion");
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
         // One-element buffers that cursor 0 fills, one row at a time, at index 0.
         WFTASKATTR2_A665WFTaskAttValue = new string[] {""} ;
         WFTASKATTR2_A664WFTaskAttName = new string[] {""} ;
         WFTASKATTR2_A29WFTaskCod = new short[1] ;
         WFTASKATTR2_A17WFPrcId = new short[1] ;
         A665WFTaskAttValue = "";
         A664WFTaskAttName = "";
         AV4WFTaskAttName = "";
         AV5WFTaskAttValue = "";
         Gx_emsg = "";
         // Inner array index equals cursor number: entry 0 holds the four select buffers in the
         // order getResults fills buf[0] to buf[3], and entry 1 is empty for the insert.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.wftaskattributesconversion__default(),
            new Object[][] {
                new Object[] {
               WFTASKATTR2_A665WFTaskAttValue, WFTASKATTR2_A664WFTaskAttName, WFTASKATTR2_A29WFTaskCod, WFTASKATTR2_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Stored statically after the first read; "Default" is used when GXflowDataStore is not
      /// configured.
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
      /// Empty when GXflowDBSchema is not configured, so table names get no prefix.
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

      private short A29WFTaskCod ;
      private short A17WFPrcId ;
      private short AV3WFTaskCod ;
      private int GIGXA0134 ;
      private int AV2WFPrcId ;
      private String scmdbuf ;
      private String A665WFTaskAttValue ;
      private String A664WFTaskAttName ;
      private String AV4WFTaskAttName ;
      private String AV5WFTaskAttValue ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] WFTASKATTR2_A665WFTaskAttValue ;
      private String[] WFTASKATTR2_A664WFTaskAttName ;
      private short[] WFTASKATTR2_A29WFTaskCod ;
      private short[] WFTASKATTR2_A17WFPrcId ;
   }

   /// <summary>
   /// Defines the cursors and the field mapping used by the provider; its static configuration
   /// copies are separate from those of the procedure class and read on its own first use.
   /// </summary>
   public class wftaskattributesconversion__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Schema "wf" gives "wf.", so the select reads wf.WFTaskAttributes and the insert targets
      /// wf.GXA0134; an empty schema gives bare table names.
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
      /// Same configuration key and "Default" fallback as the name the procedure class passes to
      /// GetDataStore.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the select and index 1 the insert, matching the cursor numbers passed to
      /// pr_default.execute and the switch cases below.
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
   /// Created once while still null and then shared statically, so the schema prefix in the SQL is
   /// the one seen on the first call.
   /// </summary>
   private static CursorDef[] def ;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
          Object[] prmWFTASKATTR2;
          prmWFTASKATTR2 = new Object[] {
          };
          Object[] prmWFTASKATTR3;
          // Entries follow the ? markers; the Char lengths 30 and 254 equal the lengths getResults
          // reads for the attribute name and value.
          prmWFTASKATTR3 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFTaskAttName",IfxType.Char,30,0} ,
          new Object[] {"AV5WFTaskAttValue",IfxType.Char,254,0}
          };
          def = new CursorDef[] {
              new CursorDef("WFTASKATTR2", "SELECT WFTaskAttValue, WFTaskAttName, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTaskAttributes ORDER BY WFPrcId, WFTaskCod, WFTaskAttName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFTASKATTR2,100,2,true,false )
             ,new CursorDef("WFTASKATTR3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0134 (WFPrcId, WFTaskCod, WFTaskAttName, WFTaskAttValue) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFTASKATTR3)
          };
       }
   }

   /// <summary>
   /// Copies the current row of cursor 0 into the registered buffers; positions 1 to 4 follow the
   /// SELECT list, value first and process id last.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 254);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
      }
   }

   /// <summary>
   /// Binds the insert values in INSERT column order; the casts must match the boxed types exactly,
   /// so parms[0] must be an int and parms[1] a short.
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
               stmt.SetParameter(4, (String)parms[3]);
               return;
      }
   }

}

}
