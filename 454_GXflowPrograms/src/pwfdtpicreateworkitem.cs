/*
 * Creates a workflow work item for a process instance from a state string made of a process id, an
 * @, then a task code. ExecutePrivate parses the two numbers and confirms through cursor P002N2
 * that the task exists in WFTask. It then asks pwfstatemachine, with action CW, to create the
 * item, and returns the item id and an error code. Error 110 marks a string without @ or an
 * unknown task, and in those cases no other procedure is called. Once the state machine has run,
 * an error triggers a rollback and an error event, and pwfcommit is called either way.
 */
namespace GXflow.Programs {
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   /// <summary>
   /// GeneratedClass pwfdtpicreateworkitem
   /// </summary>
   public class pwfdtpicreateworkitem : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure owns its context, and IsMain set to true makes cleanup close
      /// its connections.
      /// </summary>
      public pwfdtpicreateworkitem( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use inside a caller's context: IsMain set to false keeps the caller's connections
      /// open, so the caller's transaction is untouched by cleanup.
      /// </summary>
      public pwfdtpicreateworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFInsPrcId ,
                           string aP1_actState ,
                           out long aP2_WFItemId ,
                           out short aP3_WFError )
      {
         this.AV15WFInsPrcId = aP0_WFInsPrcId;
         this.AV20actState = aP1_actState;
         // The item id starts at 0 and stays 0 on the early error-110 paths, which return before
         // the state machine runs.
         this.AV10WFItemId = 0 ;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFItemId=this.AV10WFItemId;
         aP3_WFError=this.AV9WFError;
      }

      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_actState ,
                               out long aP2_WFItemId )
      {
         // This variant returns the error code as the result and passes the item id back through
         // the out argument.
         execute(aP0_WFInsPrcId, aP1_actState, out aP2_WFItemId, out aP3_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_actState ,
                                 out long aP2_WFItemId ,
                                 out short aP3_WFError )
      {
         this.AV15WFInsPrcId = aP0_WFInsPrcId;
         this.AV20actState = aP1_actState;
         this.AV10WFItemId = 0 ;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFItemId=this.AV10WFItemId;
         aP3_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch gives the 1-based position of the first @, searching from position 1. A
         // position that is not above 0 means the string has no @.
         AV21pos = (short)(StringUtil.StringSearch( AV20actState, "@", 1));
         if ( ! ( AV21pos > 0 ) )
         {
            AV9WFError = 110;
            cleanup();
            return  ;
         }
         else
         {
            // After this decrement, pos is the length of the process-id part; after adding 2 it
            // points just past the @. Worked example: for "12@34" the @ is at 3, so the process id
            // is Substring(1,2)="12" and the task code is Substring(4,4)="34", taking up to four
            // characters.
            AV21pos = (short)(AV21pos-1);
            // Val parses the text as a decimal, and the rounded value is then cast to int. The
            // task code below is cast to short the same way.
            AV13WFPrcId = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV20actState, 1, AV21pos), "."), 18, MidpointRounding.ToEven));
            AV21pos = (short)(AV21pos+2);
            AV14WFTaskCod = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV20actState, AV21pos, 4), "."), 18, MidpointRounding.ToEven));
            // This flag stays 0 unless the lookup loop below finds a matching task row.
            AV22GXLvl14 = 0;
            /* Using cursor P002N2 */
            pr_default.execute(0, new Object[] {AV13WFPrcId, AV14WFTaskCod});
            // Only the existence of a row matters here, so the loop breaks on the first row it
            // reads.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A241WFTaskCod = P002N2_A241WFTaskCod[0];
               A243WFPrcId = P002N2_A243WFPrcId[0];
               AV22GXLvl14 = 1;
               if (true) break;
            }
            pr_default.close(0);
            // When no row exists for this process and task, the state string names an unknown
            // task. This case reports the same error 110 as a missing @.
            if ( AV22GXLvl14 == 0 )
            {
               AV9WFError = 110;
               cleanup();
               return  ;
            }
            else
            {
               AV16InsPrcId = AV15WFInsPrcId;
               AV17PreTask = 0;
               AV10WFItemId = 0;
               GXt_char1 = "";
               GXt_char2 = "";
               // The state machine receives action CW, the user code (empty here, set in
               // initialize), the parsed process id and task code, and the instance id. It writes
               // the new item id into AV10WFItemId and any error into AV9WFError; its two text
               // outputs land in scratch fields.
               new pwfstatemachine(context ).execute(  ref  AV10WFItemId, "CW", AV11WFUsrCod, "", out  GXt_char1, out  GXt_char2,  ref  AV13WFPrcId,  AV14WFTaskCod,  ref  AV15WFInsPrcId, out  AV9WFError) ;
               // On error, the data stores are rolled back first. An error event is then raised
               // with source "Workflow Process Manager", the value 5 and the error code.
               if ( AV9WFError > 0 )
               {
                  context.RollbackDataStores("pwfdtpicreateworkitem",pr_default);
                  new pwffireerrorevent(context ).execute( "Workflow Process Manager",  5,  AV9WFError,  AV11WFUsrCod) ;
               }
               // pwfcommit is reached on both the success and the error path and receives the
               // error code.
               new pwfcommit(context ).execute(  AV9WFError) ;
               cleanup();
               return  ;
            }
         }
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only when the context was created
      /// by this procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P002N2_A241WFTaskCod = new short[1] ;
         P002N2_A243WFPrcId = new int[1] ;
         AV11WFUsrCod = "";
         GXt_char1 = "";
         GXt_char2 = "";
         // The GAM provider is built with no cursors; only pr_default runs a query here.
         pr_gam = new DataStoreProvider(context, new pwfdtpicreateworkitem__gam(),
            new Object[][] {
            }
         );
         // Registers the task-code and process-id buffers in the same order that getResults fills
         // them for cursor 0.
         pr_default = new DataStoreProvider(context, new pwfdtpicreateworkitem__default(),
            new Object[][] {
                new Object[] {
               P002N2_A241WFTaskCod, P002N2_A243WFPrcId
               }
            }
         );
      }

      private short AV9WFError ;
      private short AV21pos ;
      private short AV14WFTaskCod ;
      private short AV22GXLvl14 ;
      private short A241WFTaskCod ;
      private short AV17PreTask ;
      private int AV13WFPrcId ;
      private int A243WFPrcId ;
      private long AV15WFInsPrcId ;
      private long AV10WFItemId ;
      private long AV16InsPrcId ;
      private string AV20actState ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV11WFUsrCod ;
      /// <summary>
      /// Resolved once from configuration into a static field shared by all instances. It falls
      /// back to the store named Default.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds "schema." in front of table names when a schema is configured; for example, schema wf
      /// gives "wf.". With no schema, it adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P002N2_A241WFTaskCod ;
      private int[] P002N2_A243WFPrcId ;
      private long aP2_WFItemId ;
      private short aP3_WFError ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store. It defines no cursors, so getCursors returns an empty array and
   /// getResults has nothing to read.
   /// </summary>
   public class pwfdtpicreateworkitem__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
   }

   public override string getDataStoreName( )
   {
      return "GAM";
   }

   private static CursorDef[] def;
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + ".";
         }
         else
         {
            return string.Empty;
         }
      }
   }

   private static string _GXflowDataStore;
   private static string _GXflowDBSchema;
   private static string _GXFlowDeclareRI;

   private void cursorDefinitions( )
   {
       if ( def == null )
       {
         def= new CursorDef[] {
         };
       }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   }

   /// <summary>
   /// Helper that supplies the task-lookup cursor for the store named by the GXflowDataStore
   /// setting.
   /// </summary>
   public class pwfdtpicreateworkitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
      };
   }

   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// def is static, so the cursor definitions are built only once, by the first getCursors call,
   /// and every instance shares them. This includes the schema prefix embedded in the SQL.
   /// </summary>
   private static CursorDef[] def;
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + ".";
         }
         else
         {
            return string.Empty;
         }
      }
   }

   private static string _GXflowDataStore;
   private static string _GXflowDBSchema;
   private static string _GXFlowDeclareRI;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP002N2;
         // The parameter names match the @ placeholders in the SQL. The process id goes as an
         // Int32 of length 6 and the task code as an Int16 of length 4, in the order that
         // ExecutePrivate passes them.
         prmP002N2 = new Object[] {
         new ParDef("@AV13WFPrcId",GXType.Int32,6,0) ,
         new ParDef("@AV14WFTaskCod",GXType.Int16,4,0)
         };
         // Reads WFTask under the SQL Server NOLOCK hint, so rows not yet committed can be seen.
         // The schema prefix is placed before the table name.
         def= new CursorDef[] {
             new CursorDef("P002N2", "SELECT [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @AV13WFPrcId and [WFTaskCod] = @AV14WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Column 1 (WFTaskCod) goes to the short buffer and column 2 (WFPrcId) to the int buffer.
      // This matches both the SELECT order and the buffer order given in initialize.
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
      }
   }

   }

}
