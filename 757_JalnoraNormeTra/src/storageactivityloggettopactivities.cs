/*
 * Counts the activity log entries of one operation within a time range, per knowledge base alias,
 * and returns them as DataAgregator items sorted by count. executePrivate resolves the operation
 * name to an id through getoperationbyname and opens cursor P00592, which the
 * storageactivityloggettopactivities__default helper defines. It then walks the rows ordered by
 * alias and closes a group each time the alias changes. The cursor fills one-element arrays that
 * initialize registers, so initialize must run before any rows are read.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Application;
   public class storageactivityloggettopactivities : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context and resolves its three data stores, and cleanup leaves its
      /// connections open.
      /// </summary>
      public storageactivityloggettopactivities( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Owns a new context, loads the data stores and then resolves them; IsMain lets cleanup
      /// close the connections.
      /// </summary>
      public storageactivityloggettopactivities( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public void execute( DateTime aP0_DateTimeFrom ,
                           DateTime aP1_DateTimeTo ,
                           string aP2_operation ,
                           out GXBaseCollection<SdtDataAgregator> aP3_activities )
      {
         this.AV10DateTimeFrom = aP0_DateTimeFrom;
         this.AV11DateTimeTo = aP1_DateTimeTo;
         this.AV12operation = aP2_operation;
         // initialize, called next, replaces this collection again, so the caller always receives
         // a new one.
         this.AV8activities = new GXBaseCollection<SdtDataAgregator>( context, "DataAgregator", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP3_activities=this.AV8activities;
      }

      public GXBaseCollection<SdtDataAgregator> executeUdp( DateTime aP0_DateTimeFrom ,
                                                            DateTime aP1_DateTimeTo ,
                                                            string aP2_operation )
      {
         execute(aP0_DateTimeFrom, aP1_DateTimeTo, aP2_operation, out aP3_activities);
         return AV8activities ;
      }

      public void executeSubmit( DateTime aP0_DateTimeFrom ,
                                 DateTime aP1_DateTimeTo ,
                                 string aP2_operation ,
                                 out GXBaseCollection<SdtDataAgregator> aP3_activities )
      {
         storageactivityloggettopactivities objstorageactivityloggettopactivities;
         objstorageactivityloggettopactivities = new storageactivityloggettopactivities();
         objstorageactivityloggettopactivities.AV10DateTimeFrom = aP0_DateTimeFrom;
         objstorageactivityloggettopactivities.AV11DateTimeTo = aP1_DateTimeTo;
         objstorageactivityloggettopactivities.AV12operation = aP2_operation;
         // A fresh instance carries the arguments and runs under Submit; the collection given back
         // here is this instance's field.
         objstorageactivityloggettopactivities.AV8activities = new GXBaseCollection<SdtDataAgregator>( context, "DataAgregator", "Jalnora.NormeTra") ;
         objstorageactivityloggettopactivities.context.SetSubmitInitialConfig(context);
         objstorageactivityloggettopactivities.initialize();
         Submit( executePrivateCatch,objstorageactivityloggettopactivities);
         aP3_activities=this.AV8activities;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            storageactivityloggettopactivities stateinfoInstance;
            stateinfoInstance = (storageactivityloggettopactivities)stateInfo;
            stateinfoInstance.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // Clearing keeps the result limited to this run.
         AV8activities.Clear();
         GXt_int1 = AV14OperationId;
         // The name becomes the short id that the query filters on, and GXt_int1 carries it
         // through the out parameter.
         new getoperationbyname(context ).execute(  AV12operation, out  GXt_int1) ;
         AV14OperationId = GXt_int1;
         AV13kbalias = "";
         // An empty alias with a count of zero means no group is open yet; the final flush relies
         // on the count staying zero when no row arrives.
         AV15count = 0;
         /* Using cursor P00592 */
         pr_default.execute(0, new Object[] {AV10DateTimeFrom, AV11DateTimeTo, AV14OperationId});
         // Both time bounds are inclusive and the rows arrive sorted by alias, which lets the loop
         // group them by comparing each alias with the previous one. Each pass reads the current
         // row from the buffers and readNext advances, until getStatus reports 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29ActivityLogOperation = P00592_A29ActivityLogOperation[0];
            A25ActivityLogTimestamp = P00592_A25ActivityLogTimestamp[0];
            A17KBCatalogKBAlias = P00592_A17KBCatalogKBAlias[0];
            A24ActivityLogModelId = P00592_A24ActivityLogModelId[0];
            // The first row, or a blank current alias, opens a group with a count of 1.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13kbalias)) )
            {
               AV13kbalias = A17KBCatalogKBAlias;
               AV15count = 1;
            }
            else if ( StringUtil.StrCmp(AV13kbalias, A17KBCatalogKBAlias) == 0 )
            {
               // The count is a short and the cast wraps without error, so the 32768th row for one
               // alias would show as -32768.
               AV15count = (short)(AV15count+1);
            }
            else
            {
               // A new alias closes the previous group. Example: aliases A, A, B record A with a
               // count of 2 when B arrives, and B restarts at 1.
               AV9activity = new SdtDataAgregator(context);
               AV9activity.gxTpr_Kbname = AV13kbalias;
               AV9activity.gxTpr_Count = AV15count;
               AV8activities.Add(AV9activity, 0);
               AV15count = 1;
               AV13kbalias = A17KBCatalogKBAlias;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed before the final flush and the sort.
         pr_default.close(0);
         // Without this step the last group would be lost, because no later alias change flushes
         // it; with zero rows nothing is added and the result is empty.
         if ( AV15count > 0 )
         {
            AV9activity = new SdtDataAgregator(context);
            AV9activity.gxTpr_Kbname = AV13kbalias;
            AV9activity.gxTpr_Count = AV15count;
            AV8activities.Add(AV9activity, 0);
         }
         // Orders the items by their count field using the collection's own sort.
         AV8activities.Sort("[count]");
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

      public override void initialize( )
      {
         // Builds a fresh collection and the one-slot buffers that pr_default writes each row
         // into; their order matches the column order in getResults.
         AV8activities = new GXBaseCollection<SdtDataAgregator>( context, "DataAgregator", "Jalnora.NormeTra");
         AV13kbalias = "";
         scmdbuf = "";
         P00592_A29ActivityLogOperation = new short[1] ;
         P00592_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
         P00592_A17KBCatalogKBAlias = new string[] {""} ;
         P00592_A24ActivityLogModelId = new int[1] ;
         A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
         A17KBCatalogKBAlias = "";
         AV9activity = new SdtDataAgregator(context);
         // The provider binds cursor 0 to the helper's definition and to these four buffers.
         pr_default = new DataStoreProvider(context, new storageactivityloggettopactivities__default(),
            new Object[][] {
                new Object[] {
               P00592_A29ActivityLogOperation, P00592_A25ActivityLogTimestamp, P00592_A17KBCatalogKBAlias, P00592_A24ActivityLogModelId
               }
            }
         );
      }

      private short AV14OperationId ;
      private short GXt_int1 ;
      private short AV15count ;
      private short A29ActivityLogOperation ;
      private int A24ActivityLogModelId ;
      private string AV12operation ;
      private string scmdbuf ;
      private DateTime AV10DateTimeFrom ;
      private DateTime AV11DateTimeTo ;
      private DateTime A25ActivityLogTimestamp ;
      private string AV13kbalias ;
      private string A17KBCatalogKBAlias ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00592_A29ActivityLogOperation ;
      private DateTime[] P00592_A25ActivityLogTimestamp ;
      private string[] P00592_A17KBCatalogKBAlias ;
      private int[] P00592_A24ActivityLogModelId ;
      private GXBaseCollection<SdtDataAgregator> aP3_activities ;
      private GXBaseCollection<SdtDataAgregator> AV8activities ;
      private SdtDataAgregator AV9activity ;
   }

   /// <summary>
   /// Supplies the SQL, parameter types and row reading for cursor P00592, which the procedure
   /// above uses.
   /// </summary>
   public class storageactivityloggettopactivities__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built once into the static def array and shared by later instances.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00592;
            // The parameter order must match the array passed to pr_default.execute: start time,
            // end time, operation id.
            prmP00592 = new Object[] {
            new ParDef("@AV10DateTimeFrom",GXType.DateTime,8,5) ,
            new ParDef("@AV11DateTimeTo",GXType.DateTime,8,5) ,
            new ParDef("@AV14OperationId",GXType.Int16,4,0)
            };
            // NOLOCK reads without taking shared locks, so rows from uncommitted transactions can
            // appear. KBCatalogKBAlias comes first in the ORDER BY because the grouping loop needs
            // it there; the other keys only order rows within an alias.
            def= new CursorDef[] {
                new CursorDef("P00592", "SELECT [ActivityLogOperation], [ActivityLogTimestamp], [KBCatalogKBAlias], [ActivityLogModelId] FROM [ActivityLog] WITH (NOLOCK) WHERE ([ActivityLogTimestamp] >= @AV10DateTimeFrom) AND ([ActivityLogTimestamp] <= @AV11DateTimeTo) AND ([ActivityLogOperation] = @AV14OperationId) ORDER BY [KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp], [ActivityLogOperation] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00592,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies columns 1 to 4 into element 0 of each buffer, in the same order as the
               // SELECT list.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // The base class binds the parameters, with no extra handling here.
         base.setParameters( cursor, stmt, parms);
      }

   }

}
