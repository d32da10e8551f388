/*
 * Counts the rows of the WFNet2 table that match a process id and a task code, and reports true
 * when more than one row matches. A caller runs execute or executeUdp. That resets the output, has
 * initialize bind a DataStoreProvider to the __default helper, and lets ExecutePrivate run cursor
 * 0, set the flag, log it at debug level and call cleanup. The helper class holds the COUNT(*)
 * SQL, with an optional schema prefix from configuration. It copies the single count column into a
 * one-element long array that both classes share through the provider. Configuration values are
 * read once and kept in static fields.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GXflow.Programs {
   public class pwfgatewayhasmultipleflowsincoming : GXProcedure
   {
      /// <summary>
      /// Read lazily from the "GXflowDataStore" setting, with "Default" as the fallback; the static
      /// backing field means the first value read is kept for every later instance of this class.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Empty when the "GXflowDBSchema" setting is missing, which makes GXflowDBSchemaPrefix empty
      /// too.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema into a qualifier for table names, for example "wf" gives "wf."
      /// and so "wf.[WFNet2]" in the SQL; an empty schema leaves the table name unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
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

      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup will
      /// also close the database connections.
      /// </summary>
      public pwfgatewayhasmultipleflowsincoming( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call: reuses the caller's context and clears IsMain, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfgatewayhasmultipleflowsincoming( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The output flag is reset to false before running, so it only becomes true if
      /// ExecutePrivate finds more than one row.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           out bool aP2_hasMultipleIncomings )
      {
         this.AV19WFPrcId = aP0_WFPrcId;
         this.AV20WFTaskCod = aP1_WFTaskCod;
         this.AV10hasMultipleIncomings = false ;
         initialize();
         ExecutePrivate();
         aP2_hasMultipleIncomings=this.AV10hasMultipleIncomings;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in a field and the same flag is returned.
      /// </summary>
      public bool executeUdp( int aP0_WFPrcId ,
                              short aP1_WFTaskCod )
      {
         execute(aP0_WFPrcId, aP1_WFTaskCod, out aP2_hasMultipleIncomings);
         return AV10hasMultipleIncomings ;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to SubmitImpl; the output is copied
      /// from the field as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 out bool aP2_hasMultipleIncomings )
      {
         this.AV19WFPrcId = aP0_WFPrcId;
         this.AV20WFTaskCod = aP1_WFTaskCod;
         this.AV10hasMultipleIncomings = false ;
         SubmitImpl();
         aP2_hasMultipleIncomings=this.AV10hasMultipleIncomings;
      }

      protected override void ExecutePrivate( )
      {
         AV23count = 0;
         /* Using cursor P00DC2 */
         pr_default.execute(0, new Object[] {AV19WFPrcId, AV20WFTaskCod});
         // Cursor 0 yields a single COUNT(*) row; getResults has already written it into element 0
         // of the buffer array created in initialize.
         cV23count = P00DC2_AV23count[0];
         pr_default.close(0);
         // The count starts at 0 and the cursor value is added to it, so the total equals the
         // number of matching rows.
         AV23count = (long)(AV23count+cV23count);
         // Zero or one matching row gives false; for example, two WFNet2 rows for process 7 and
         // task 3 give a count of 2 and therefore true.
         if ( AV23count > 1 )
         {
            AV10hasMultipleIncomings = true;
         }
         else
         {
            AV10hasMultipleIncomings = false;
         }
         // Writes the decision to the log under the "GXFLOW.STATE_MACHINE" category at debug
         // level.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Multiple flows incoming (merge): " + StringUtil.BoolToStr( AV10hasMultipleIncomings), "GXFLOW.STATE_MACHINE");
         cleanup();
      }

      /// <summary>
      /// Shared teardown: cursors are always closed, connections only when this instance created
      /// its own context.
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
         // This one-element array is handed to the provider as the result buffer for cursor 0 and
         // is read back in ExecutePrivate, so initialize must run before the cursor is executed.
         P00DC2_AV23count = new long[1] ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgatewayhasmultipleflowsincoming__default(),
            new Object[][] {
                new Object[] {
               P00DC2_AV23count
               }
            }
         );
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV20WFTaskCod ;
      private int AV19WFPrcId ;
      private long AV23count ;
      private long cV23count ;
      private bool AV10hasMultipleIncomings ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DC2_AV23count ;
      private bool aP2_hasMultipleIncomings ;
   }

   /// <summary>
   /// Supplies the cursor definitions and result mapping that the procedure's DataStoreProvider
   /// uses; its cursor index 0 is the one ExecutePrivate runs.
   /// </summary>
   public class pwfgatewayhasmultipleflowsincoming__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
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

      /// <summary>
      /// Reports the same configured data store name that the procedure uses for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the definitions on first use, then wraps definition 0 in a ForEachCursor; the array
      /// position must match the index passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built only once, so the schema prefix is fixed into the SQL text when the first
      /// cursor set is built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DC2;
            // Parameter order must match the Object array passed to execute: process id first,
            // then task code.
            prmP00DC2 = new Object[] {
            new ParDef("@AV19WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV20WFTaskCod",GXType.Int16,4,0)
            } ;
            // WITH (NOLOCK) is the SQL Server hint that reads without taking shared locks, so the
            // count can include uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P00DC2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFNet2] WITH (NOLOCK) WHERE [WFNetPrcId] = @AV19WFPrcId and [WFNetTaskCod] = @AV20WFTaskCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DC2,1, GxCacheFrequency.HARDLY_EVER ,true, false )
             };
         }
      }

      /// <summary>
      /// For cursor 0, the first result column is read as a long into element 0 of the first
      /// buffer, which is the array allocated in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }
}
