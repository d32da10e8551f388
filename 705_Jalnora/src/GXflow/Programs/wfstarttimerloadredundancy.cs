/*
 * Walks every WFStartTimer row under update locks, ordered by WFStartPrcId then WFStartTaskCod.
 * For each row it issues an update that sets WFStartPrcEnb to the value in A268WFStartPrcEnb,
 * matching the row on those two key columns. Unlike a joined select, this select reads only
 * WFStartTimer itself. initialize must run before ExecutePrivate to create the provider and
 * buffers, and ExecutePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Apis;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class wfstarttimerloadredundancy : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that creates and owns its context. IsMain is true, so cleanup
      /// closes the connections.
      /// </summary>
      public wfstarttimerloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("kbaux", false);
      }

      /// <summary>
      /// Runs on a caller-supplied context and leaves its connections to the caller.
      /// </summary>
      public wfstarttimerloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs initialize first, because ExecutePrivate depends on the provider and buffers it
      /// creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// Cursor 0 is the select and cursor 1 the update, by their position in getCursors.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor WFSTARTTIM2 */
         pr_default.execute(0);
         // Stops when the select's status becomes 101, meaning no more rows. An empty table means
         // no updates.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A268WFStartPrcEnb = WFSTARTTIM2_A268WFStartPrcEnb[0];
            A268WFStartPrcEnb = WFSTARTTIM2_A268WFStartPrcEnb[0];
            A267WFStartTaskCod = WFSTARTTIM2_A267WFStartTaskCod[0];
            A266WFStartPrcId = WFSTARTTIM2_A266WFStartPrcId[0];
            // When these assignments finish, A268WFStartPrcEnb and O268WFStartPrcEnb both hold the
            // buffer value, and the update sends it.
            O268WFStartPrcEnb = A268WFStartPrcEnb;
            A268WFStartPrcEnb = WFSTARTTIM2_A268WFStartPrcEnb[0];
            O268WFStartPrcEnb = A268WFStartPrcEnb;
            A268WFStartPrcEnb = O268WFStartPrcEnb;
            O268WFStartPrcEnb = A268WFStartPrcEnb;
            /* Using cursor WFSTARTTIM3 */
            pr_default.execute(1, new Object[] {A268WFStartPrcEnb, A266WFStartPrcId, A267WFStartTaskCod});
            // The update cursor is closed after each row so the next row can run it again.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("WFStartTimer") ;
            // Fetches the next row into the single-slot buffers.
            pr_default.readNext(0);
         }
         // The select is closed only once the loop has ended.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only for an instance that owns its
      /// context.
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

      /// <summary>
      /// Creates the one-slot buffers and the provider. String fields start empty instead of null.
      /// </summary>
      public override void initialize( )
      {
         WFSTARTTIM2_A268WFStartPrcEnb = new string[] {""} ;
         WFSTARTTIM2_A267WFStartTaskCod = new short[1] ;
         WFSTARTTIM2_A266WFStartPrcId = new int[1] ;
         A268WFStartPrcEnb = "";
         // The old-value field starts empty, like the current value.
         O268WFStartPrcEnb = "";
         // The provider receives one buffer list per cursor in cursor order. The update's list is
         // empty because it returns no columns.
         pr_default = new DataStoreProvider(context, new wfstarttimerloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFSTARTTIM2_A268WFStartPrcEnb, WFSTARTTIM2_A268WFStartPrcEnb, WFSTARTTIM2_A267WFStartTaskCod, WFSTARTTIM2_A266WFStartPrcId
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The current row's key and flag values, passed to the update in the order flag, process id,
      /// task code.
      /// </summary>
      private short A267WFStartTaskCod ;
      private int A266WFStartPrcId ;
      private string A268WFStartPrcEnb ;
      /// <summary>
      /// Ends each pass equal to A268WFStartPrcEnb.
      /// </summary>
      private string O268WFStartPrcEnb ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers that hold the current select row.
      /// </summary>
      private string[] WFSTARTTIM2_A268WFStartPrcEnb ;
      private short[] WFSTARTTIM2_A267WFStartTaskCod ;
      private int[] WFSTARTTIM2_A266WFStartPrcId ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the select and the update, and reads the select's
   /// columns.
   /// </summary>
   public class wfstarttimerloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's index in this array is the number ExecutePrivate uses for it.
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
     /// Static, so instances share the definitions after the first build.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // Built only on the first call. After that, def is reused.
        if ( def == null )
        {
           Object[] prmWFSTARTTIM2;
           prmWFSTARTTIM2 = new Object[] {
           };
           Object[] prmWFSTARTTIM3;
           // Order must match execute(1)'s object array: the flag, then WFStartPrcId and
           // WFStartTaskCod from the WHERE clause. The flag is a one-character string.
           prmWFSTARTTIM3 = new Object[] {
           new ParDef("@WFStartPrcEnb", GXType.NChar, 1, 0) ,
           new ParDef("@WFStartPrcId", GXType.Int32, 6, 0) ,
           new ParDef("@WFStartTaskCod", GXType.Int16, 4, 0)
           };
           // UPDLOCK keeps each row read locked against change until it is updated. The update's
           // WHERE uses both key columns, so it targets only the row just read.
           def = new CursorDef[] {
               new CursorDef("WFSTARTTIM2", "SELECT T1.[WFStartPrcEnb], T1.[WFStartTaskCod], T1.[WFStartPrcId] FROM [WFStartTimer] T1 WITH (UPDLOCK) ORDER BY T1.[WFStartPrcId], T1.[WFStartTaskCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFSTARTTIM2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("WFSTARTTIM3", "UPDATE [WFStartTimer] SET [WFStartPrcEnb]=@WFStartPrcEnb  WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFSTARTTIM3)
           };
        }
     }

     /// <summary>
     /// Copies result columns 1–3 into buffer slots 0–2 in select order.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Column 1 is read as a string of length 1, column 2 as a short and column 3 as an
              // int.
              case 0 :
                    ((string[]) buf[0])[0] = rslt.getString(1, 1);
                    ((short[]) buf[1])[0] = rslt.getShort(2);
                    ((int[]) buf[2])[0] = rslt.getInt(3);
                    return;
        }
     }

     /// <summary>
     /// Adds no cursor-specific binding and passes every call to the base helper.
     /// </summary>
     void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter rslt ,
                                          Object[] parms )
     {
        base.setParameters(cursor, rslt, parms);
     }

  }

}
