/*
 * Completes one workflow work item identified by its id. ExecutePrivate logs the call, then runs
 * an update cursor that sets the item's status code to 'P' only when it is currently 'R' or 'A'.
 * It marks WFWrkItems as updated in the smart cache, and passes the item id with the literal "C"
 * to pwfstatemachine, which produces the error code. That error code goes to pwfcommit and into a
 * closing log line. The __default helper supplies the single UPDATE statement, with the configured
 * schema prefix built into its text.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
   public class pwfdtwicomplete : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns a new context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public pwfdtwicomplete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and cleanup leaves those connections
      /// open.
      /// </summary>
      public pwfdtwicomplete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFItemId ,
                           out short aP1_WFError )
      {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV9WFError;
      }

      public short executeUdp( long aP0_WFItemId )
      {
         // The returned value is AV9WFError, which execute has just copied to the aP1_WFError
         // field.
         execute(aP0_WFItemId, out aP1_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( long aP0_WFItemId ,
                                 out short aP1_WFError )
      {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Builds the log tag; for example, item 42 gives "PWFDTWIComplete(WFItemId: 42)".
         // AV15Pgmname is assigned in initialize, so initialize must run before this method.
         AV14PgmLog = AV15Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFItemId), 10, 0))+")";
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV14PgmLog, "GXFLOW.API") ;
         /* Using cursor P00182 */
         pr_default.execute(0, new Object[] {AV11WFItemId});
         pr_default.close(0);
         // Marks WFWrkItems as changed in the smart cache, so cached reads of that table are not
         // served from before this update.
         pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
         // These temporaries are passed by ref or out to the state machine and must be assigned
         // first. Their returned values are not used afterwards.
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_int3 = 0;
         GXt_int4 = 0;
         // The item id goes in by reference, and the state machine writes its error code straight
         // into AV9WFError, which becomes the output of execute.
         new GXflow.Programs.pwfstatemachine(context ).execute( ref  AV11WFItemId, "C", "", "", out  GXt_char1, out  GXt_char2, ref  GXt_int3, 0, ref  GXt_int4, out  AV9WFError) ;
         // The commit procedure receives the error code that the state machine returned.
         new GXflow.Programs.pwfcommit(context ).execute(  AV9WFError) ;
         // For example, this writes "End PWFDTWIComplete(WFItemId: 42) Error: 0", with the error
         // code formatted to at most 4 digits.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV14PgmLog, StringUtil.LTrimStr( (decimal)(AV9WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API") ;
         cleanup();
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
         AV14PgmLog = "";
         AV15Pgmname = "";
         GXt_char1 = "";
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new pwfdtwicomplete__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The program name is assigned again under the formulas section below, and both
         // assignments give the same value.
         AV15Pgmname = "PWFDTWIComplete";
         /* GeneXus formulas. */
         AV15Pgmname = "PWFDTWIComplete";
      }

      private static string _GXflowDataStore;

      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      private short AV9WFError ;
      private int GXt_int3 ;
      private long AV11WFItemId ;
      private long GXt_int4 ;
      private string AV14PgmLog ;
      private string AV15Pgmname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Data store helper for pwfdtwicomplete: it names the data store and supplies one update
   /// cursor. That cursor's definition is built once and shared by every instance through the
   /// static def array.
   /// </summary>
   public class pwfdtwicomplete__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private static string _GXflowDataStore;

      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // def is built on the first call only. The schema prefix is baked into the SQL text at
         // that moment, so the statement keeps that prefix for the life of the process.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    private void cursorDefinitions()
    {
      if ( def == null )
      {
       Object[] prmP00182;
       // The long item id is bound as a decimal with 10 digits and no scale.
       prmP00182 = new Object[] {
       new ParDef("@AV11WFItemId",GXType.Decimal,10,0)
       };
       def= new CursorDef[] {
           new CursorDef("P00182", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFStsCod]='P'  WHERE ([WFItemId] = @AV11WFItemId) AND ([WFStsCod] = 'R' or [WFStsCod] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00182)
       };
       }
    }

    /// <summary>
    /// Empty because the only cursor is an UPDATE, which returns no rows to copy into buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
