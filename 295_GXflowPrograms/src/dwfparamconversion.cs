/*
 * Copies every row of the DWFParam table, ordered by DWParId, into the GXA0006 table with one
 * insert per row, then commits. A caller runs execute, which builds the data store provider in
 * initialize and then walks the select cursor in executePrivate. Each fetched row lands in
 * one-element buffer arrays, is copied into the AV fields and bound as the parameters of the
 * insert cursor. The companion dwfparamconversion__default class supplies both SQL statements and
 * maps columns to buffers and parameters by cursor index: 0 for the select, 1 for the insert.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Utils;
   public class dwfparamconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and loads its own context, so IsMain is true and cleanup will
      /// close the connections.
      /// </summary>
      public dwfparamconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves closing the connections to that
      /// caller.
      /// </summary>
      public dwfparamconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first, because executePrivate uses pr_default and only initialize
      /// creates it.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance whose new context is seeded from this one's submit configuration;
      /// the method returns as soon as the work item is queued on the thread pool.
      /// </summary>
      public void executeSubmit( )
      {
         dwfparamconversion objdwfparamconversion;
         objdwfparamconversion = new dwfparamconversion();
         objdwfparamconversion.context.SetSubmitInitialConfig(context);
         objdwfparamconversion.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objdwfparamconversion);
      }

      /// <summary>
      /// Thread-pool callback: it writes any exception to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dwfparamconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor DWFPARAMCO2 */
         pr_default.execute(0);
         // Status 101 on cursor 0 ends the loop, so an empty DWFParam table runs no insert and
         // goes straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A150DWParFch = DWFPARAMCO2_A150DWParFch[0];
            A149DWParId = DWFPARAMCO2_A149DWParId[0];
            // The AV fields are what gets bound to the insert's two placeholders, in the order id,
            // date.
            AV2DWFParId = A149DWParId;
            AV3DWFParFch = A150DWParFch;
            /* Using cursor DWFPARAMCO3 */
            pr_default.execute(1, new Object[] {AV2DWFParId, AV3DWFParFch});
            pr_default.close(1);
            // Marks GXA0006 as updated in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0006") ;
            // Status 1 from the insert sets Gx_err to 1 with the noupdate message, and any other
            // status resets it to 0. The loop goes on to the next row in both cases, so after the
            // loop Gx_err holds only the last insert's outcome.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = (short)(1);
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = (short)(0);
               Gx_emsg = "";
            }
            // Fetches the next row into the same buffers, overwriting element 0.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits the inserts of the whole run under the name DWFParamConversion, closes connections
      /// only for a standalone run, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFParamConversion");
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
      /// The buffer arrays are passed to the provider in the order getResults fills them, date at
      /// index 0 and id at 1. The insert cursor gets an empty buffer list because it returns no
      /// rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFPARAMCO2_A150DWParFch = new DateTime[] {DateTime.MinValue} ;
         DWFPARAMCO2_A149DWParId = new short[1] ;
         A150DWParFch = DateTime.MinValue;
         AV3DWFParFch = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfparamconversion__default(),
            new Object[][] {
                new Object[] {
               DWFPARAMCO2_A150DWParFch, DWFPARAMCO2_A149DWParId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read from configuration on first use and cached in a static field for the process; it
      /// falls back to "Default" when the key is absent.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Defaults to empty when not configured, which leaves table names unqualified.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For example, schema "WF" gives "WF.", so the select reads "WF.DWFParam"; an empty schema
      /// gives no prefix.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private short A149DWParId ;
      private short AV2DWFParId ;
      private int GIGXA0006 ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime A150DWParFch ;
      private DateTime AV3DWFParFch ;
      private IGxDataStore dsDefault ;
	  IDataStoreProvider pr_default ;
      private DateTime[] DWFPARAMCO2_A150DWParFch ;
      private short[] DWFPARAMCO2_A149DWParId ;

   }

   /// <summary>
   /// Holds the SQL and the column and parameter mapping for the two cursors that
   /// dwfparamconversion drives through pr_default.
   /// </summary>
   public class dwfparamconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array positions must match the cursor numbers used in executePrivate: 0 is the select
      /// loop, 1 the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // Built once and kept in a static field, so the schema prefix is fixed into the SQL text at
       // the first call.
       if ( def == null )
       {
          Object[] prmDWFPARAMCO2 ;
          prmDWFPARAMCO2 = new Object[] {
          } ;
          Object[] prmDWFPARAMCO3 ;
          prmDWFPARAMCO3 = new Object[] {
          new Object[] {"AV2DWFParId",IfxType.SmallInt,1,0} ,
          new Object[] {"AV3DWFParFch",IfxType.DateTime,10,8}
          } ;
          def = new CursorDef[] {
              new CursorDef("DWFPARAMCO2", "SELECT DWParFch, DWParId FROM " + GXflowDBSchemaPrefix + "DWFParam ORDER BY DWParId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmDWFPARAMCO2, 100, 0, true, false )
             ,new CursorDef("DWFPARAMCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0006 (DWFParId, DWFParFch) VALUES (?, ?)", GxErrorMask.GX_NOMASK, prmDWFPARAMCO3 )
          };
       }
    }

    /// <summary>
    /// For cursor 0, reads column 1 as a date-time and column 2 as a short into element 0 of the
    /// buffers; any other cursor number writes nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
    }
 }

    /// <summary>
    /// For cursor 1, binds parms[0] as a short and parms[1] as a date-time to the INSERT's first
    /// and second placeholders.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
    }
 }

      public dwfparamconversion__default( ) : base()
      {
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }
   }
}
