/*
 * Assigns a workflow user to a task of a process instance by writing a type "A" row into
 * WFInsTask. ExecutePrivate first runs the PARSE routine S111, which splits the activity state
 * text around "@" into a process id and a task code. It then checks through cursor P002P2 that the
 * user exists in WFUsers, and runs the UPDATE routine S121, which inserts the row or, when the
 * insert reports status 1, rewrites the item of the matching row. The result is committed through
 * pwfcommit. Error 110 marks a state without "@", and error 108 marks an unknown user.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
/// <summary>
/// Métodos de suporte para classes de procedimento de acessado a dados.
/// </summary>
namespace GXflow.Programs
{
   public class pwfdtpiassworkitem : GXProcedure
   {
      short AV9WFError ;
      short AV26pos ;
      short AV22WFTaskCod ;
      short AV27GXLvl16 ;
      short A503WFITTaskCod ;
      int AV23WFPrcId ;
      int GX_INS104 ;
      long AV21WFInsPrcId ;
      long A502WFITInsPrcId ;
      short aP3_WFError ;
      string AV25actState ;
      string A504WFITType ;
      string Gx_emsg ;
      string AV11WFUsrCod ;
      string A80WFUsrCod ;
      string A505WFITItem ;
      /// <summary>
      /// Set by a routine that has already called cleanup, so that ExecutePrivate returns at once
      /// without further work.
      /// </summary>
      bool returnInSub ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffer filled by getResults of the helper class for cursor 0, the user existence check.
      /// </summary>
      string[] P002P2_A80WFUsrCod ;
      string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema qualifier for table names in this class, for example "wf." for schema wf or empty
      /// when no schema is configured.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pwfdtpiassworkitem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pwfdtpiassworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFInsPrcId ,
                           string aP1_actState ,
                           string aP2_WFUsrCod ,
                           out short aP3_WFError )
      {
         this.AV21WFInsPrcId = aP0_WFInsPrcId;
         this.AV25actState = aP1_actState;
         this.AV11WFUsrCod = aP2_WFUsrCod;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code directly; the out value from execute is stored in the aP3_WFError
      /// field.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_actState ,
                               string aP2_WFUsrCod )
      {
         execute(aP0_WFInsPrcId, aP1_actState, aP2_WFUsrCod, out aP3_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run is handed to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_actState ,
                                 string aP2_WFUsrCod ,
                                 out short aP3_WFError )
      {
         this.AV21WFInsPrcId = aP0_WFInsPrcId;
         this.AV25actState = aP1_actState;
         this.AV11WFUsrCod = aP2_WFUsrCod;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV9WFError = 0 ;
         /* Execute user subroutine: 'PARSE' */
         S111 ();
         // A true flag means S111 rejected the state text and already cleaned up, so the user
         // check and the write are skipped.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV27GXLvl16 = 0 ;
         /* Using cursor P002P2 */
         pr_default.execute(0, new Object[] {AV11WFUsrCod});
         // Only existence matters: the loop breaks after the first row, so AV27GXLvl16 becomes 1
         // at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P002P2_A80WFUsrCod[0];
            AV27GXLvl16 = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row for the user code leads to error 108 before anything is written.
         if ( AV27GXLvl16 == 0 )
         {
            AV9WFError = 108;
            cleanup();
            if ( true ) return;
         }
         /* Execute user subroutine: 'UPDATE' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Commits the insert or update done by S121 before the final cleanup.
         new pwfcommit(context ).execute(  AV9WFError) ;
         cleanup();
      }

      /// <summary>
      /// Writes the assignment row keyed by the process instance id passed to execute, the task
      /// code parsed by S111 and type "A", with the user code as the item.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATE' Routine */
         A502WFITInsPrcId = AV21WFInsPrcId;
         A503WFITTaskCod = AV22WFTaskCod;
         A504WFITType = "A";
         A505WFITItem = AV11WFUsrCod;
         /* Using cursor P002P3 */
         pr_default.execute(1, new Object[] {A502WFITInsPrcId, A503WFITTaskCod, A504WFITType, A505WFITItem});
         pr_default.close(1);
         // Marks WFInsTask as changed in the smart cache so that cached reads of that table are
         // refreshed.
         pr_default.SmartCacheProvider.SetUpdated("WFInsTask") ;
         // Status 1 after the insert triggers the fallback: Gx_err is set to 1, the no-update
         // message is loaded, and cursor 2 sets WFITItem on the row with the same instance, task
         // and type.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Using cursor P002P4 */
            pr_default.execute(2, new Object[] {AV11WFUsrCod, A502WFITInsPrcId, A503WFITTaskCod, A504WFITType});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("WFInsTask") ;
         }
         else
         {
            // Insert succeeded, so the error state is cleared.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Parses AV25actState of the form process@task. For "12@3", the 1-based search finds "@" at
      /// 3, and pos 2 takes "12" as the process id. Pos then becomes 4, and up to four characters
      /// from there, "3", are read as the task code.
      /// </summary>
      protected void S111( )
      {
         /* 'PARSE' Routine */
         AV26pos = (short)(StringUtil.StringSearch( AV25actState, "@", 1));
         // A search result of 0 means no "@"; this sets error 110, flags returnInSub and cleans up
         // here, so the caller only has to return.
         if ( ! ( AV26pos > 0 ) )
         {
            AV9WFError = 110;
            returnInSub = true;
            cleanup();
            if ( true ) return;
         }
         AV26pos = (short)(AV26pos-1);
         AV23WFPrcId = (int)(NumberUtil.Val( StringUtil.Substring( AV25actState, 1, AV26pos), "."));
         AV26pos = (short)(AV26pos+2);
         // Only four characters after "@" are read, so a longer task part is cut to its first four
         // characters before conversion.
         AV22WFTaskCod = (short)(NumberUtil.Val( StringUtil.Substring( AV25actState, AV26pos, 4), "."));
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P002P2_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         A504WFITType = "";
         A505WFITItem = "";
         Gx_emsg = "";
         // Registers the result buffer for cursor 0 and empty buffers for the insert and update
         // cursors, in the same index order as getCursors.
         pr_default = new DataStoreProvider(context, new pwfdtpiassworkitem__default(),
            new Object[][] {
                new Object[] {
               P002P2_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Supplies the data store name, the SQL for the three cursors and the result mapping to the
   /// DataStoreProvider built in pwfdtpiassworkitem.initialize.
   /// </summary>
   public class pwfdtpiassworkitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Cursors run on the data store named by the GXflowDataStore setting, the same one used for
      /// dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array order fixes the indexes used by pr_default.execute: 0 is the user lookup, 1 is the
      /// insert and 2 is the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static, so the SQL text, including the schema prefix read at that moment, is built
       // once and reused by every instance.
       if ( def == null )
       {
          Object[] prmP002P2;
          prmP002P2 = new Object[] {
          new ParDef("@AV11WFUsrCod",GXType.NVarChar,100,40)
          };
          Object[] prmP002P3;
          prmP002P3 = new Object[] {
          new ParDef("@WFITInsPrcId",GXType.Int64,10,0) ,
          new ParDef("@WFITTaskCod",GXType.Int16,4,0) ,
          new ParDef("@WFITType",GXType.NChar,1,0) ,
          new ParDef("@WFITItem",GXType.NVarChar,100,40)
          };
          Object[] prmP002P4;
          // Parameter order must match the object array passed to execute(2, ...): the new item
          // first, then the three key columns of the WHERE clause.
          prmP002P4 = new Object[] {
          new ParDef("@WFITItem",GXType.NVarChar,100,40) ,
          new ParDef("@WFITInsPrcId",GXType.Int64,10,0) ,
          new ParDef("@WFITTaskCod",GXType.Int16,4,0) ,
          new ParDef("@WFITType",GXType.NChar,1,0)
          };
          // The SELECT reads WFUsers with NOLOCK and uses TIME_TO_TIME cache frequency; the INSERT
          // and UPDATE take the parameters defined above.
          def= new CursorDef[] {
              new CursorDef("P002P2", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV11WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002P2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
             ,new CursorDef("P002P3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFInsTask]([WFITInsPrcId], [WFITTaskCod], [WFITType], [WFITItem]) VALUES(@WFITInsPrcId, @WFITTaskCod, @WFITType, @WFITItem)", GxErrorMask.GX_NOMASK, prmP002P3)
             ,new CursorDef("P002P4", "UPDATE " + GXflowDBSchemaPrefix + "[WFInsTask] SET [WFITItem]=@WFITItem  WHERE [WFITInsPrcId] = @WFITInsPrcId and [WFITTaskCod] = @WFITTaskCod and [WFITType] = @WFITType", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP002P4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies column 1 of the current row into the single-element buffer registered for
             // cursor 0; the other two cursors return no columns.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
       }
    }

    public pwfdtpiassworkitem__default(
       ) : base()
    {
    }

    /// <summary>
    /// Parameter binding is left entirely to the base class, which uses the ParDef lists above.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
