/*
 * Counts activity log rows per day for one knowledge base, model and operation, and returns one
 * DateAgregator item per day sorted by year, month and day. The operation name is first turned
 * into its numeric code by getoperationbyname, then cursor 0 of pr_default reads the matching
 * rows. Rows are grouped by the day of their timestamp as they arrive: AV14DateTime holds the
 * current day and AV13count its running total. A day's total is emitted when a row from a
 * different day appears, and once more after the last row. The execute, executeUdp and
 * executeSubmit entry points differ only in how the result is returned or whether the work is
 * submitted.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra
{
   public class storageactivityloggetoperationsbydate : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and keeps handles
      /// to the GXSVer2, GAM and Default stores. IsMain makes cleanup close the connections.
      /// </summary>
      public storageactivityloggetoperationsbydate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and its data stores, and leaves the
      /// connections open at cleanup.
      /// </summary>
      public storageactivityloggetoperationsbydate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The output collection is rebuilt by initialize and filled by executePrivate. Inputs that
      /// match no rows yield an empty collection.
      /// </summary>
      public void execute( string aP0_kbName ,
                           int aP1_modelId ,
                           string aP2_operation ,
                           out GXBaseCollection<SdtDateAgregator> aP3_activities )
      {
         this.AV9kbName = aP0_kbName;
         this.AV10modelId = aP1_modelId;
         this.AV11operation = aP2_operation;
         this.AV8activities = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP3_activities=this.AV8activities;
      }

      public GXBaseCollection<SdtDateAgregator> executeUdp( string aP0_kbName ,
                                                            int aP1_modelId ,
                                                            string aP2_operation )
      {
         execute(aP0_kbName, aP1_modelId, aP2_operation, out aP3_activities);
         return AV8activities ;
      }

      /// <summary>
      /// Runs the query on a new standalone instance passed to Submit. The out parameter is
      /// assigned from this instance's own collection.
      /// </summary>
      public void executeSubmit( string aP0_kbName ,
                                 int aP1_modelId ,
                                 string aP2_operation ,
                                 out GXBaseCollection<SdtDateAgregator> aP3_activities )
      {
         storageactivityloggetoperationsbydate objstorageactivityloggetoperationsbydate;
         objstorageactivityloggetoperationsbydate = new storageactivityloggetoperationsbydate();
         objstorageactivityloggetoperationsbydate.AV9kbName = aP0_kbName;
         objstorageactivityloggetoperationsbydate.AV10modelId = aP1_modelId;
         objstorageactivityloggetoperationsbydate.AV11operation = aP2_operation;
         objstorageactivityloggetoperationsbydate.AV8activities = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra") ;
         objstorageactivityloggetoperationsbydate.context.SetSubmitInitialConfig(context);
         objstorageactivityloggetoperationsbydate.initialize();
         Submit( executePrivateCatch,objstorageactivityloggetoperationsbydate);
         aP3_activities=this.AV8activities;
      }

      /// <summary>
      /// Executes the submitted instance's work, logging any exception to the event log before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((storageactivityloggetoperationsbydate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }

      }

      void executePrivate( )
      {
         // DateTime.MinValue serves as the marker for "no day yet", so resetting it here makes the
         // first row open a new group.
         AV8activities.Clear();
         AV13count = 0;
         AV14DateTime = DateTime.MinValue;
         // The operation name becomes the short code the cursor compares against. It is passed
         // with the KB name and model id as the three cursor parameters.
         AV16Udparg1 = new getoperationbyname(context).executeUdp(  AV11operation);
         /* Using cursor P00572 */
         pr_default.execute(0, new Object[] {AV9kbName, AV10modelId, AV16Udparg1});
         // readNext advances the cursor until its status becomes 101, which ends the loop. Each
         // pass copies the current row out of the P00572 buffers filled by the DataStoreProvider.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29ActivityLogOperation = P00572_A29ActivityLogOperation[0];
            A24ActivityLogModelId = P00572_A24ActivityLogModelId[0];
            A17KBCatalogKBAlias = P00572_A17KBCatalogKBAlias[0];
            A25ActivityLogTimestamp = P00572_A25ActivityLogTimestamp[0];
            // The first row read starts the first group with a count of 1.
            if ( DateTime.MinValue == AV14DateTime )
            {
               // ResetTime drops the time part, so all rows of one calendar day share the same
               // key.
               AV14DateTime = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime(A25ActivityLogTimestamp) );
               AV13count = 1;
            }
            else
            {
               // A row from the same day only raises the count, while a different day closes the
               // current group. For rows at day A 10:00, day A 15:00 and day B 09:00, the third
               // row emits (A, 2) and starts B with 1.
               if ( AV14DateTime == DateTimeUtil.ResetTime( DateTimeUtil.ResetTime(A25ActivityLogTimestamp) ) )
               {
                  AV13count = (short)(AV13count+1);
               }
               else
               {
                  // Hour, minute and seconds are taken from the day key after ResetTime, not from
                  // any row's own timestamp.
                  AV12activity = new SdtDateAgregator(context);
                  AV12activity.gxTpr_Count = AV13count;
                  AV12activity.gxTpr_Day = (short)(DateTimeUtil.Day( AV14DateTime));
                  AV12activity.gxTpr_Month = (short)(DateTimeUtil.Month( AV14DateTime));
                  AV12activity.gxTpr_Year = (short)(DateTimeUtil.Year( AV14DateTime));
                  AV12activity.gxTpr_Hour = (short)(DateTimeUtil.Hour( AV14DateTime));
                  AV12activity.gxTpr_Minute = (short)(DateTimeUtil.Minute( AV14DateTime));
                  AV12activity.gxTpr_Seconds = (short)(DateTimeUtil.Second( AV14DateTime));
                  AV8activities.Add(AV12activity, 0);
                  AV13count = 1;
                  AV14DateTime = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime(A25ActivityLogTimestamp) );
               }
            }
            pr_default.readNext(0);
         }
         // The cursor is closed before the last pending group is written.
         pr_default.close(0);
         // The last group is still pending after the loop. count is above 0 only if at least one
         // row was read, so an empty result adds nothing; in the example above, this adds (B, 1).
         if ( AV13count > 0 )
         {
            AV12activity = new SdtDateAgregator(context);
            AV12activity.gxTpr_Count = AV13count;
            AV12activity.gxTpr_Day = (short)(DateTimeUtil.Day( AV14DateTime));
            AV12activity.gxTpr_Month = (short)(DateTimeUtil.Month( AV14DateTime));
            AV12activity.gxTpr_Year = (short)(DateTimeUtil.Year( AV14DateTime));
            AV12activity.gxTpr_Hour = (short)(DateTimeUtil.Hour( AV14DateTime));
            AV12activity.gxTpr_Minute = (short)(DateTimeUtil.Minute( AV14DateTime));
            AV12activity.gxTpr_Seconds = (short)(DateTimeUtil.Second( AV14DateTime));
            AV8activities.Add(AV12activity, 0);
         }
         // Sorting by year, month and day puts the items in calendar order whatever order the
         // groups were emitted in.
         AV8activities.Sort("[Year],[Month],[Day]");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element buffers that receive each row's columns and binds them to cursor
      /// 0 through the DataStoreProvider; executePrivate reads index 0 of each after every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV8activities = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra");
         AV14DateTime = DateTime.MinValue;
         scmdbuf = "";
         P00572_A29ActivityLogOperation = new short[1] ;
         P00572_A24ActivityLogModelId = new int[1] ;
         P00572_A17KBCatalogKBAlias = new string[] {""} ;
         P00572_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
         A17KBCatalogKBAlias = "";
         A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
         AV12activity = new SdtDateAgregator(context);
         pr_default = new DataStoreProvider(context, new storageactivityloggetoperationsbydate__default(),
            new Object[][] {
                new Object[] {
               P00572_A29ActivityLogOperation, P00572_A24ActivityLogModelId, P00572_A17KBCatalogKBAlias, P00572_A25ActivityLogTimestamp
               }
            }
         );
      }

      /// <summary>
      /// Running count for the current day, reset to 1 whenever a new day begins.
      /// </summary>
      private short AV13count ;
      private short AV16Udparg1 ;
      private short A29ActivityLogOperation ;
      private int AV10modelId ;
      private int A24ActivityLogModelId ;
      private string AV11operation ;
      private string scmdbuf ;
      /// <summary>
      /// Day key of the group being counted; DateTime.MinValue means no row has been seen yet.
      /// </summary>
      private DateTime AV14DateTime ;
      private DateTime A25ActivityLogTimestamp ;
      private string AV9kbName ;
      private string A17KBCatalogKBAlias ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00572_A29ActivityLogOperation ;
      private int[] P00572_A24ActivityLogModelId ;
      private string[] P00572_A17KBCatalogKBAlias ;
      private DateTime[] P00572_A25ActivityLogTimestamp ;
      private GXBaseCollection<SdtDateAgregator> aP3_activities ;
      private GXBaseCollection<SdtDateAgregator> AV8activities ;
      private SdtDateAgregator AV12activity ;
   }

}
