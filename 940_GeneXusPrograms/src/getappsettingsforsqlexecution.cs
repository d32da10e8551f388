/*
 * Builds a small list of key/value settings from the working model that getworkingmodel returns
 * for a MetaId and context. executePrivate clears the output collection, loads the model, and adds
 * a StorageTimeZone setting coded from the model's date-time storage timezone. It then picks one
 * of the model's data stores by DataStoreId and adds a DateDataTypeDefinition setting based on
 * that store's DBMS. execute, executeUdp and executeSubmit all fill the fields and call initialize
 * before executePrivate, which ends with cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class getappsettingsforsqlexecution : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and configures its own context, and IsMain true lets
      /// cleanup close its connections.
      /// </summary>
      public getappsettingsforsqlexecution( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false leaves that context's connections open after
      /// cleanup.
      /// </summary>
      public getappsettingsforsqlexecution( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A new settings collection is created on every call and returned once executePrivate has
      /// filled it.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           SdtGxContext aP1_GxContext ,
                           int aP2_DataStoreId ,
                           out IGxCollection aP3_AppSettings )
      {
         this.AV11MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV15DataStoreId = aP2_DataStoreId;
         this.AV9AppSettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_AppSettings=this.AV9AppSettings;
      }

      /// <summary>
      /// Hands the settings collection back as the return value rather than through an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       SdtGxContext aP1_GxContext ,
                                       int aP2_DataStoreId )
      {
         execute(aP0_MetaId, aP1_GxContext, aP2_DataStoreId, out aP3_AppSettings);
         return AV9AppSettings ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a new instance that has its own collection
      /// and this context's submit configuration. The out value is this instance's collection, read
      /// right after queuing.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxContext aP1_GxContext ,
                                 int aP2_DataStoreId ,
                                 out IGxCollection aP3_AppSettings )
      {
         getappsettingsforsqlexecution objgetappsettingsforsqlexecution;
         objgetappsettingsforsqlexecution = new getappsettingsforsqlexecution();
         objgetappsettingsforsqlexecution.AV11MetaId = aP0_MetaId;
         objgetappsettingsforsqlexecution.GxContext = aP1_GxContext;
         objgetappsettingsforsqlexecution.AV15DataStoreId = aP2_DataStoreId;
         objgetappsettingsforsqlexecution.AV9AppSettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs") ;
         objgetappsettingsforsqlexecution.context.SetSubmitInitialConfig(context);
         objgetappsettingsforsqlexecution.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetappsettingsforsqlexecution);
         aP3_AppSettings=this.AV9AppSettings;
      }

      /// <summary>
      /// Thread-pool entry point that logs any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getappsettingsforsqlexecution)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Clearing first limits the result to the settings added below.
         AV9AppSettings.Clear();
         // The GXt_ temporaries carry values into and out of the called procedures' out
         // parameters.
         GXt_SdtGxKBModel1 = AV16WorkingModel;
         new getworkingmodel(context ).execute(  AV11MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
         AV16WorkingModel = GXt_SdtGxKBModel1;
         AV8AppSetting = new Sdtgxpl_AppSetting(context);
         AV8AppSetting.gxTpr_Key = "StorageTimeZone";
         GXt_char2 = AV10DateTimeStorageTimezone;
         new getdatetimestoragetimezone(context ).execute(  AV16WorkingModel, out  GXt_char2) ;
         AV10DateTimeStorageTimezone = GXt_char2;
         // Timezone text maps to a code: "Undefined" gives 0, "(GMT/UTC) Greenwich Mean Time"
         // gives 1 and "Application server" gives 2. Any other text leaves Value unassigned, but
         // the setting is still added.
         if ( StringUtil.StrCmp(AV10DateTimeStorageTimezone, "Undefined") == 0 )
         {
            AV8AppSetting.gxTpr_Value = "0";
         }
         else if ( StringUtil.StrCmp(AV10DateTimeStorageTimezone, "(GMT/UTC) Greenwich Mean Time") == 0 )
         {
            AV8AppSetting.gxTpr_Value = "1";
         }
         else if ( StringUtil.StrCmp(AV10DateTimeStorageTimezone, "Application server") == 0 )
         {
            AV8AppSetting.gxTpr_Value = "2";
         }
         AV9AppSettings.Add(AV8AppSetting, 0);
         // Walks the model's data stores by 1-based index. Because && binds tighter than ||, a
         // store matches when its Categoryid equals DataStoreId, or when DataStoreId is 0 and its
         // Name is "Default".
         AV20GXV2 = 1;
         AV19GXV1 = AV16WorkingModel.getdatastores();
         while ( AV20GXV2 <= AV19GXV1.Count )
         {
            Gx_DataStore = ((SdtGx_DataStore)AV19GXV1.Item(AV20GXV2));
            if ( ( Gx_DataStore.gxTpr_Categoryid == AV15DataStoreId ) || ( StringUtil.StrCmp(Gx_DataStore.gxTpr_Name, "Default") == 0 ) && ( AV15DataStoreId == 0 ) )
            {
               // Stops at the first match and leaves Gx_DataStore on it. If nothing matches,
               // Gx_DataStore keeps the last store examined, or the empty store from initialize
               // when the model has none.
               if (true) break;
            }
            AV20GXV2 = (int)(AV20GXV2+1);
         }
         AV8AppSetting = new Sdtgxpl_AppSetting(context);
         AV8AppSetting.gxTpr_Key = "DateDataTypeDefinition";
         // Only for DBMS codes 9 and 4 is the store's own date type definition read. "Character"
         // and "Date" are copied through, and any other text leaves Value unassigned. Every other
         // DBMS code gets "Date".
         if ( ( Gx_DataStore.gxTpr_Dbms == 9 ) || ( Gx_DataStore.gxTpr_Dbms == 4 ) )
         {
            AV13DateDataTypeDefinition = Gx_DataStore.gxTpr_Datedatatypedefinition;
            if ( StringUtil.StrCmp(AV13DateDataTypeDefinition, "Character") == 0 )
            {
               AV8AppSetting.gxTpr_Value = "Character";
            }
            else if ( StringUtil.StrCmp(AV13DateDataTypeDefinition, "Date") == 0 )
            {
               AV8AppSetting.gxTpr_Value = "Date";
            }
         }
         else
         {
            AV8AppSetting.gxTpr_Value = "Date";
         }
         AV9AppSettings.Add(AV8AppSetting, 0);
         cleanup();
      }

      public void cleanup( )
      {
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
      /// Gives each working object and string a non-null starting value before executePrivate runs,
      /// and resets the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV16WorkingModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         AV8AppSetting = new Sdtgxpl_AppSetting(context);
         AV10DateTimeStorageTimezone = "";
         GXt_char2 = "";
         AV19GXV1 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
         Gx_DataStore = new SdtGx_DataStore(context);
         AV13DateDataTypeDefinition = "";
         context.Gx_err = 0;
      }

      private int AV15DataStoreId ;
      /// <summary>
      /// 1-based loop index into AV19GXV1, the model's list of data stores.
      /// </summary>
      private int AV20GXV2 ;
      private string AV11MetaId ;
      private string AV10DateTimeStorageTimezone ;
      private string GXt_char2 ;
      private string AV13DateDataTypeDefinition ;
      private IGxCollection aP3_AppSettings ;
      [ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
      private IGxCollection AV9AppSettings ;
      [ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
      private IGxCollection AV19GXV1 ;
      private Sdtgxpl_AppSetting AV8AppSetting ;
      private SdtGxContext GxContext ;
      private SdtGxKBModel AV16WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtGx_DataStore Gx_DataStore ;
   }

}
