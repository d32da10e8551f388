/*
 * Copies the day-of-week value from each DWFDay row into the DWFInstance rows for that day, so
 * DWFInstance keeps its own copy of DWFDayWeekId. A select cursor joins DWFInstance to DWFDay on
 * year, month and day under update locks. Both day-of-week columns are read into one shared
 * buffer, so the DWFDay value wins. For each row read, an update cursor writes that value back,
 * matching the nine DWFInstance key columns. initialize must run before ExecutePrivate because it
 * creates the provider and the buffers the cursors fill, and cleanup runs at the end of
 * ExecutePrivate.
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
   public class dwfinstanceloadredundancy : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds and owns a new context and loads its data stores, which
      /// is why IsMain is true and cleanup later closes the connections.
      /// </summary>
      public dwfinstanceloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("kbaux", false);
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public dwfinstanceloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The order matters: ExecutePrivate reads pr_default and the DWFINSTANC2 buffers, and
      /// initialize is what creates them.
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
      /// Cursor 0 is the select and cursor 1 the update, by their position in the array getCursors
      /// returns.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor DWFINSTANC2 */
         pr_default.execute(0);
         // The loop runs until the select reports status 101, meaning no rows remain. If the join
         // finds no rows, nothing is updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffer slot already holds the DWFDay value, because getResults writes column 2
            // over column 1 in the same array.
            A52DWFDayWeekId = DWFINSTANC2_A52DWFDayWeekId[0];
            A52DWFDayWeekId = DWFINSTANC2_A52DWFDayWeekId[0];
            A53DWFPrjName = DWFINSTANC2_A53DWFPrjName[0];
            A51DWFDayId = DWFINSTANC2_A51DWFDayId[0];
            A50DWFMonthId = DWFINSTANC2_A50DWFMonthId[0];
            A49DWFYearId = DWFINSTANC2_A49DWFYearId[0];
            A54DWFPrcName = DWFINSTANC2_A54DWFPrcName[0];
            A55DWFPrcVerId = DWFINSTANC2_A55DWFPrcVerId[0];
            A56DWFUsrCod = DWFINSTANC2_A56DWFUsrCod[0];
            A57DWFStsId = DWFINSTANC2_A57DWFStsId[0];
            A58DWFInsPrcId = DWFINSTANC2_A58DWFInsPrcId[0];
            // After these swaps, A52DWFDayWeekId and O52DWFDayWeekId both hold the buffer value.
            // For example, if the DWFInstance row stores 0 and its DWFDay row stores 3, both end
            // up as 3, and the update sends 3.
            O52DWFDayWeekId = A52DWFDayWeekId;
            A52DWFDayWeekId = DWFINSTANC2_A52DWFDayWeekId[0];
            O52DWFDayWeekId = A52DWFDayWeekId;
            A52DWFDayWeekId = O52DWFDayWeekId;
            O52DWFDayWeekId = A52DWFDayWeekId;
            /* Using cursor DWFINSTANC3 */
            pr_default.execute(1, new Object[] {A52DWFDayWeekId, A49DWFYearId, A50DWFMonthId, A51DWFDayId, A53DWFPrjName, A54DWFPrcName, A55DWFPrcVerId, A56DWFUsrCod, A57DWFStsId, A58DWFInsPrcId});
            // The update cursor is closed after each row so it can be run again with the next
            // row's parameters.
            pr_default.close(1);
            // Marks DWFInstance as changed in the provider's smart cache after each row's update.
            pr_default.SmartCacheProvider.SetUpdated("DWFInstance") ;
            // Moves the select to the next row and refreshes the single-slot buffers. The loop
            // reads them again on its next pass.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only when this instance created its own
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
      /// Each DWFINSTANC2 array has exactly one slot and holds the current row's column. The
      /// provider gets one buffer list per cursor, in cursor order.
      /// </summary>
      public override void initialize( )
      {
         DWFINSTANC2_A52DWFDayWeekId = new short[1] ;
         DWFINSTANC2_A53DWFPrjName = new string[] {""} ;
         DWFINSTANC2_A51DWFDayId = new short[1] ;
         DWFINSTANC2_A50DWFMonthId = new short[1] ;
         DWFINSTANC2_A49DWFYearId = new short[1] ;
         DWFINSTANC2_A54DWFPrcName = new string[] {""} ;
         DWFINSTANC2_A55DWFPrcVerId = new int[1] ;
         DWFINSTANC2_A56DWFUsrCod = new string[] {""} ;
         DWFINSTANC2_A57DWFStsId = new string[] {""} ;
         DWFINSTANC2_A58DWFInsPrcId = new long[1] ;
         A53DWFPrjName = "";
         A54DWFPrcName = "";
         A56DWFUsrCod = "";
         A57DWFStsId = "";
         // The select's buffer list has eleven entries in the same order as getResults' buf
         // indexes. DWFINSTANC2_A52DWFDayWeekId appears twice, so T1's and T2's day-of-week
         // columns land in the same slot. The update's list is empty because it returns no
         // columns.
         pr_default = new DataStoreProvider(context, new dwfinstanceloadredundancy__default(),
            new Object[][] {
                new Object[] {
               DWFINSTANC2_A52DWFDayWeekId, DWFINSTANC2_A52DWFDayWeekId, DWFINSTANC2_A53DWFPrjName, DWFINSTANC2_A51DWFDayId, DWFINSTANC2_A50DWFMonthId, DWFINSTANC2_A49DWFYearId, DWFINSTANC2_A54DWFPrcName, DWFINSTANC2_A55DWFPrcVerId, DWFINSTANC2_A56DWFUsrCod, DWFINSTANC2_A57DWFStsId,
               DWFINSTANC2_A58DWFInsPrcId
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// These fields hold the current row's values. They are copied from the buffers and passed to
      /// the update as parameters.
      /// </summary>
      private short A52DWFDayWeekId ;
      private short A51DWFDayId ;
      private short A50DWFMonthId ;
      private short A49DWFYearId ;
      /// <summary>
      /// Holds the value read for the current row. By the time the update runs, it always matches
      /// A52DWFDayWeekId.
      /// </summary>
      private short O52DWFDayWeekId ;
      private int A55DWFPrcVerId ;
      private long A58DWFInsPrcId ;
      private string A53DWFPrjName ;
      private string A54DWFPrcName ;
      private string A56DWFUsrCod ;
      private string A57DWFStsId ;
      /// <summary>
      /// Handle to the data store named "Default", obtained in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs both cursors. It is created in initialize and closed through cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers that getResults fills for the current select row.
      /// </summary>
      private short[] DWFINSTANC2_A52DWFDayWeekId ;
      private string[] DWFINSTANC2_A53DWFPrjName ;
      private short[] DWFINSTANC2_A51DWFDayId ;
      private short[] DWFINSTANC2_A50DWFMonthId ;
      private short[] DWFINSTANC2_A49DWFYearId ;
      private string[] DWFINSTANC2_A54DWFPrcName ;
      private int[] DWFINSTANC2_A55DWFPrcVerId ;
      private string[] DWFINSTANC2_A56DWFUsrCod ;
      private string[] DWFINSTANC2_A57DWFStsId ;
      private long[] DWFINSTANC2_A58DWFInsPrcId ;
   }

   /// <summary>
   /// Defines the two cursors' SQL and parameters and maps select columns into the buffers.
   /// </summary>
   public class dwfinstanceloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor is the number ExecutePrivate passes to execute, close
      /// and readNext.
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
     /// The definitions are static, so every instance shares them after the first call builds them.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // Builds the definitions only on the first call. Later calls reuse the stored array.
        if ( def == null )
        {
           Object[] prmDWFINSTANC2;
           prmDWFINSTANC2 = new Object[] {
           };
           // The order must match the object array passed to execute(1): the new day-of-week
           // first, then the nine key columns in WHERE order.
           Object[] prmDWFINSTANC3;
           prmDWFINSTANC3 = new Object[] {
           new ParDef("@DWFDayWeekId", GXType.Int16, 1, 0) ,
           new ParDef("@DWFYearId", GXType.Int16, 4, 0) ,
           new ParDef("@DWFMonthId", GXType.Int16, 2, 0) ,
           new ParDef("@DWFDayId", GXType.Int16, 2, 0) ,
           new ParDef("@DWFPrjName", GXType.NChar, 100, 0) ,
           new ParDef("@DWFPrcName", GXType.NChar, 100, 0) ,
           new ParDef("@DWFPrcVerId", GXType.Int32, 6, 0) ,
           new ParDef("@DWFUsrCod", GXType.NChar, 40, 0) ,
           new ParDef("@DWFStsId", GXType.NChar, 30, 0) ,
           new ParDef("@DWFInsPrcId", GXType.Decimal, 10, 0)
           };
           // WITH (UPDLOCK) takes update locks on the rows read, so they cannot change before this
           // procedure updates them. The INNER JOIN skips instances with no matching DWFDay row,
           // and those keep their stored value. The update's WHERE names every key column, so it
           // targets only the row just read.
           def = new CursorDef[] {
               new CursorDef("DWFINSTANC2", "SELECT T1.[DWFDayWeekId], T2.[DWFDayWeekId], T1.[DWFPrjName], T1.[DWFDayId], T1.[DWFMonthId], T1.[DWFYearId], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId] FROM (ARTF43777.[DWFInstance] T1 WITH (UPDLOCK) INNER JOIN ARTF43777.[DWFDay] T2 ON T2.[DWFYearId] = T1.[DWFYearId] AND T2.[DWFMonthId] = T1.[DWFMonthId] AND T2.[DWFDayId] = T1.[DWFDayId]) ORDER BY T1.[DWFYearId], T1.[DWFMonthId], T1.[DWFDayId], T1.[DWFPrjName], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmDWFINSTANC2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("DWFINSTANC3", "UPDATE ARTF43777.[DWFInstance] SET [DWFDayWeekId]=@DWFDayWeekId  WHERE [DWFYearId] = @DWFYearId AND [DWFMonthId] = @DWFMonthId AND [DWFDayId] = @DWFDayId AND [DWFPrjName] = @DWFPrjName AND [DWFPrcName] = @DWFPrcName AND [DWFPrcVerId] = @DWFPrcVerId AND [DWFUsrCod] = @DWFUsrCod AND [DWFStsId] = @DWFStsId AND [DWFInsPrcId] = @DWFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmDWFINSTANC3)
           };
        }
     }

     /// <summary>
     /// Copies the current result row into buffer slots 0–10 in select order. String columns are
     /// read at their declared lengths, 100, 40 and 30.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Slots 0 and 1 are the same array, so rslt.getShort(2), the DWFDay value,
              // overwrites rslt.getShort(1).
              case 0 :
                    ((short[]) buf[0])[0] = rslt.getShort(1);
                    ((short[]) buf[1])[0] = rslt.getShort(2);
                    ((string[]) buf[2])[0] = rslt.getString(3, 100);
                    ((short[]) buf[3])[0] = rslt.getShort(4);
                    ((short[]) buf[4])[0] = rslt.getShort(5);
                    ((short[]) buf[5])[0] = rslt.getShort(6);
                    ((string[]) buf[6])[0] = rslt.getString(7, 100);
                    ((int[]) buf[7])[0] = rslt.getInt(8);
                    ((string[]) buf[8])[0] = rslt.getString(9, 40);
                    ((string[]) buf[9])[0] = rslt.getString(10, 30);
                    ((long[]) buf[10])[0] = rslt.getLong(11);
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
