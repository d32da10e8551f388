/*
               File: PWFSetProcessActiveInstancesState
        Description: Set process active instances state
       Program type: Main program
          Main DBMS: 
*/
using GeneXus.Core.genexus.common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
   /// <summary>
   /// Writes a new active-instances value for one process. When the requested value is 0, cursor 0
   /// first looks for an instance row of that process, and if it finds one, the program returns
   /// without writing. In every other case, cursor 1 stores the value, and the WFProcess table is
   /// marked as updated in the smart cache so that cached reads of it are refreshed. Callers use
   /// execute, which runs initialize first, or executeSubmit, which goes through SubmitImpl. The
   /// program returns no value, so a caller cannot tell whether the write happened.
   /// </summary>
   public class pwfsetprocessactiveinstancesstate : GXProcedure
   {
      public pwfsetprocessactiveinstancesstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are fetched in each constructor, and the workflow store's name comes
         // from configuration with "Default" as the fallback.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfsetprocessactiveinstancesstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( int aP0_WFPrcId ,
                           short aP1_WFPrcActInst )
      {
         this.AV9WFPrcId = aP0_WFPrcId;
         this.AV13WFPrcActInst = aP1_WFPrcActInst;
         initialize();
         ExecuteImpl();
      }

      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFPrcActInst )
      {
         this.AV9WFPrcId = aP0_WFPrcId;
         this.AV13WFPrcActInst = aP1_WFPrcActInst;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Only a request of 0 is checked. For example, with WFPrcActInst=0 and one row returned
         // by cursor 0, AV14exit becomes true and no write happens; with WFPrcActInst=1, the check
         // is skipped.
         if ( AV13WFPrcActInst == 0 )
         {
            /* Using cursor P00DT2 */
            pr_default.execute(0, new Object[] {AV9WFPrcId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A261WFInsPrcOSta = P00DT2_A261WFInsPrcOSta[0];
               A243WFPrcId = P00DT2_A243WFPrcId[0];
               A242WFInsPrcId = P00DT2_A242WFInsPrcId[0];
               // Only whether a row exists matters, so the loop stops after the first row without
               // reading further.
               AV14exit = true;
               if (true) break;
            }
            pr_default.close(0);
            if ( AV14exit )
            {
               // The early return skips the cleanup at the end of the method, so cleanup is called
               // here first.
               cleanup();
               return  ;
            }
         }
         // The null indicator is set to false, so the column is written with the given value
         // rather than as null.
         n439WFPrcActInst = false;
         /* Using cursor P00DT3 */
         pr_default.execute(1, new Object[] {n439WFPrcActInst, AV13WFPrcActInst, AV9WFPrcId});
         pr_default.close(1);
         // Runs after the cursor is closed and marks WFProcess as changed, so smart-cached queries
         // on that table do not return the old value.
         pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P00DT2_A261WFInsPrcOSta = new short[1] ;
         P00DT2_A243WFPrcId = new int[1] ;
         P00DT2_A242WFInsPrcId = new long[1] ;
         // Cursor 1 gets an empty output list because it returns no columns; only cursor 0 has
         // buffers to fill.
         pr_default = new DataStoreProvider(context, new pwfsetprocessactiveinstancesstate__default(),
            new Object[][] {
                new Object[] {
               P00DT2_A261WFInsPrcOSta, P00DT2_A243WFPrcId, P00DT2_A242WFInsPrcId
               }
               , new Object[] {
               }
            }
         );
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// The value is read from configuration once and stored in a static field shared across
      /// instances.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( ((string)_GXflowDataStore)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default" ; }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( ((string)_GXflowDBSchema)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = "" ; }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( ((string)_GXFlowDeclareRI)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = "" ; }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// A configured schema "wf" becomes "wf.", and no schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return(GXflowDBSchema+".") ;
            }
            else
            {
               return("") ;
            }
         }

      }

      private short AV13WFPrcActInst ;
      private short A261WFInsPrcOSta ;
      private short A439WFPrcActInst ;
      private int AV9WFPrcId ;
      private int A243WFPrcId ;
      private long A242WFInsPrcId ;
      /// <summary>
      /// Set when cursor 0 finds a row. It stays false otherwise, since a new instance starts with
      /// false and nothing else sets it.
      /// </summary>
      private bool AV14exit ;
      private bool n439WFPrcActInst ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00DT2_A261WFInsPrcOSta ;
      private int[] P00DT2_A243WFPrcId ;
      private long[] P00DT2_A242WFInsPrcId ;
   }

}
