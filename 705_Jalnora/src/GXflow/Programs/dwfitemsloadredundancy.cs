/*
 * Copies the day-of-week value from each DWFDay row into the DWFItems rows for that day, so
 * DWFItems keeps its own copy of DWFDayWeekId. A select cursor joins DWFItems to DWFDay on year,
 * month and day under update locks. Both day-of-week columns are read into one shared buffer, so
 * the DWFDay value is the one kept. For each row, an update cursor writes that value back,
 * matching all eleven DWFItems key columns, including task and role codes. initialize must run
 * before ExecutePrivate because it creates the provider and the buffers, and ExecutePrivate calls
 * cleanup when it finishes.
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
   public class dwfitemsloadredundancy : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that creates and owns its context and data stores. IsMain is true,
      /// so cleanup will close the connections.
      /// </summary>
      public dwfitemsloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("kbaux", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so the caller keeps control of the
      /// connections.
      /// </summary>
      public dwfitemsloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize has to come first because ExecutePrivate uses pr_default and the DWFITEMSLO2
      /// buffers it creates.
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
      /// Index 0 is the joined select and index 1 the update, matching the order getCursors
      /// returns.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor DWFITEMSLO2 */
         pr_default.execute(0);
         // Status 101 ends the loop once no more rows are found. An empty join result performs no
         // updates.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The slot holds DWFDay's value, because getResults writes column 2 into the same
            // array right after column 1.
            A52DWFDayWeekId = DWFITEMSLO2_A52DWFDayWeekId[0];
            A52DWFDayWeekId = DWFITEMSLO2_A52DWFDayWeekId[0];
            A53DWFPrjName = DWFITEMSLO2_A53DWFPrjName[0];
            A51DWFDayId = DWFITEMSLO2_A51DWFDayId[0];
            A50DWFMonthId = DWFITEMSLO2_A50DWFMonthId[0];
            A49DWFYearId = DWFITEMSLO2_A49DWFYearId[0];
            A54DWFPrcName = DWFITEMSLO2_A54DWFPrcName[0];
            A55DWFPrcVerId = DWFITEMSLO2_A55DWFPrcVerId[0];
            A56DWFUsrCod = DWFITEMSLO2_A56DWFUsrCod[0];
            A57DWFStsId = DWFITEMSLO2_A57DWFStsId[0];
            A58DWFInsPrcId = DWFITEMSLO2_A58DWFInsPrcId[0];
            A59DWFTaskCod = DWFITEMSLO2_A59DWFTaskCod[0];
            A60DWFRolCod = DWFITEMSLO2_A60DWFRolCod[0];
            // At the end of these assignments, A52DWFDayWeekId and O52DWFDayWeekId both equal the
            // buffer value. For example, an item stored with 0 whose DWFDay row has 5 leaves both
            // at 5, and 5 is what the update writes.
            O52DWFDayWeekId = A52DWFDayWeekId;
            A52DWFDayWeekId = DWFITEMSLO2_A52DWFDayWeekId[0];
            O52DWFDayWeekId = A52DWFDayWeekId;
            A52DWFDayWeekId = O52DWFDayWeekId;
            O52DWFDayWeekId = A52DWFDayWeekId;
            /* Using cursor DWFITEMSLO3 */
            pr_default.execute(1, new Object[] {A52DWFDayWeekId, A49DWFYearId, A50DWFMonthId, A51DWFDayId, A53DWFPrjName, A54DWFPrcName, A55DWFPrcVerId, A56DWFUsrCod, A57DWFStsId, A58DWFInsPrcId, A59DWFTaskCod, A60DWFRolCod});
            // The update cursor is closed after each execution so it can be reused for the next
            // row.
            pr_default.close(1);
            // Flags DWFItems as updated in the provider's smart cache once per row.
            pr_default.SmartCacheProvider.SetUpdated("DWFItems") ;
            // Advances the select and overwrites the single-slot buffers with the next row.
            pr_default.readNext(0);
         }
         // The select is closed only after the loop has seen status 101.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only when this instance built its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when the parameterless constructor created the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Every DWFITEMSLO2 array has one slot, the landing place for one column of the current row.
      /// The string fields start empty instead of null.
      /// </summary>
      public override void initialize( )
      {
         // Single-slot buffer. It receives both T1's and T2's day-of-week column, as the provider
         // registration below shows.
         DWFITEMSLO2_A52DWFDayWeekId = new short[1] ;
         DWFITEMSLO2_A53DWFPrjName = new string[] {""} ;
         DWFITEMSLO2_A51DWFDayId = new short[1] ;
         DWFITEMSLO2_A50DWFMonthId = new short[1] ;
         DWFITEMSLO2_A49DWFYearId = new short[1] ;
         DWFITEMSLO2_A54DWFPrcName = new string[] {""} ;
         DWFITEMSLO2_A55DWFPrcVerId = new int[1] ;
         DWFITEMSLO2_A56DWFUsrCod = new string[] {""} ;
         DWFITEMSLO2_A57DWFStsId = new string[] {""} ;
         DWFITEMSLO2_A58DWFInsPrcId = new long[1] ;
         DWFITEMSLO2_A59DWFTaskCod = new short[1] ;
         DWFITEMSLO2_A60DWFRolCod = new int[1] ;
         A53DWFPrjName = "";
         A54DWFPrcName = "";
         A56DWFUsrCod = "";
         A57DWFStsId = "";
         // The select's thirteen buffers follow getResults' buf order, with the day-of-week array
         // listed twice for the two joined columns. The update's list is empty because it returns
         // nothing.
         pr_default = new DataStoreProvider(context, new dwfitemsloadredundancy__default(),
            new Object[][] {
                new Object[] {
               DWFITEMSLO2_A52DWFDayWeekId, DWFITEMSLO2_A52DWFDayWeekId, DWFITEMSLO2_A53DWFPrjName, DWFITEMSLO2_A51DWFDayId, DWFITEMSLO2_A50DWFMonthId, DWFITEMSLO2_A49DWFYearId, DWFITEMSLO2_A54DWFPrcName, DWFITEMSLO2_A55DWFPrcVerId, DWFITEMSLO2_A56DWFUsrCod, DWFITEMSLO2_A57DWFStsId,
               DWFITEMSLO2_A58DWFInsPrcId, DWFITEMSLO2_A59DWFTaskCod, DWFITEMSLO2_A60DWFRolCod
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The current row's values, copied from the buffers and passed as the update's parameters.
      /// </summary>
      private short A52DWFDayWeekId ;
      private short A51DWFDayId ;
      private short A50DWFMonthId ;
      private short A49DWFYearId ;
      private short A59DWFTaskCod ;
      /// <summary>
      /// Holds the value read for the current row. It ends each pass equal to A52DWFDayWeekId.
      /// </summary>
      private short O52DWFDayWeekId ;
      private int A55DWFPrcVerId ;
      private int A60DWFRolCod ;
      private long A58DWFInsPrcId ;
      private string A53DWFPrjName ;
      private string A54DWFPrcName ;
      private string A56DWFUsrCod ;
      private string A57DWFStsId ;
      /// <summary>
      /// Handle for the "Default" data store, set by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs both cursors. It is built in initialize and released through cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers filled by getResults on each fetch.
      /// </summary>
      private short[] DWFITEMSLO2_A52DWFDayWeekId ;
      private string[] DWFITEMSLO2_A53DWFPrjName ;
      private short[] DWFITEMSLO2_A51DWFDayId ;
      private short[] DWFITEMSLO2_A50DWFMonthId ;
      private short[] DWFITEMSLO2_A49DWFYearId ;
      private string[] DWFITEMSLO2_A54DWFPrcName ;
      private int[] DWFITEMSLO2_A55DWFPrcVerId ;
      private string[] DWFITEMSLO2_A56DWFUsrCod ;
      private string[] DWFITEMSLO2_A57DWFStsId ;
      private long[] DWFITEMSLO2_A58DWFInsPrcId ;
      private short[] DWFITEMSLO2_A59DWFTaskCod ;
      private int[] DWFITEMSLO2_A60DWFRolCod ;
   }

   /// <summary>
   /// Holds the select and update SQL, their parameter lists, and the column-to-buffer mapping.
   /// </summary>
   public class dwfitemsloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's position in this array is the number ExecutePrivate uses for it.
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
     /// Static, so all instances reuse the definitions after the first build.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // The definitions are built only once; later calls find def already set.
        if ( def == null )
        {
           Object[] prmDWFITEMSLO2;
           prmDWFITEMSLO2 = new Object[] {
           };
           // Parameter order must match the object array passed to execute(1): the new
           // day-of-week, then the eleven key columns as listed in the WHERE clause.
           Object[] prmDWFITEMSLO3;
           prmDWFITEMSLO3 = new Object[] {
           new ParDef("@DWFDayWeekId", GXType.Int16, 1, 0) ,
           new ParDef("@DWFYearId", GXType.Int16, 4, 0) ,
           new ParDef("@DWFMonthId", GXType.Int16, 2, 0) ,
           new ParDef("@DWFDayId", GXType.Int16, 2, 0) ,
           new ParDef("@DWFPrjName", GXType.NChar, 100, 0) ,
           new ParDef("@DWFPrcName", GXType.NChar, 100, 0) ,
           new ParDef("@DWFPrcVerId", GXType.Int32, 6, 0) ,
           new ParDef("@DWFUsrCod", GXType.NChar, 40, 0) ,
           new ParDef("@DWFStsId", GXType.NChar, 30, 0) ,
           new ParDef("@DWFInsPrcId", GXType.Decimal, 10, 0) ,
           new ParDef("@DWFTaskCod", GXType.Int16, 4, 0) ,
           new ParDef("@DWFRolCod", GXType.Int32, 6, 0)
           };
           // UPDLOCK locks each row as it is read, so it stays unchanged until this procedure's
           // update. Items with no DWFDay row are left out by the INNER JOIN and keep their value.
           // The update's WHERE covers every key column, including DWFTaskCod and DWFRolCod, so it
           // hits only the row just read.
           def = new CursorDef[] {
               new CursorDef("DWFITEMSLO2", "SELECT T1.[DWFDayWeekId], T2.[DWFDayWeekId], T1.[DWFPrjName], T1.[DWFDayId], T1.[DWFMonthId], T1.[DWFYearId], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId], T1.[DWFTaskCod], T1.[DWFRolCod] FROM (ARTF43777.[DWFItems] T1 WITH (UPDLOCK) INNER JOIN ARTF43777.[DWFDay] T2 ON T2.[DWFYearId] = T1.[DWFYearId] AND T2.[DWFMonthId] = T1.[DWFMonthId] AND T2.[DWFDayId] = T1.[DWFDayId]) ORDER BY T1.[DWFYearId], T1.[DWFMonthId], T1.[DWFDayId], T1.[DWFPrjName], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId], T1.[DWFTaskCod], T1.[DWFRolCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmDWFITEMSLO2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("DWFITEMSLO3", "UPDATE ARTF43777.[DWFItems] SET [DWFDayWeekId]=@DWFDayWeekId  WHERE [DWFYearId] = @DWFYearId AND [DWFMonthId] = @DWFMonthId AND [DWFDayId] = @DWFDayId AND [DWFPrjName] = @DWFPrjName AND [DWFPrcName] = @DWFPrcName AND [DWFPrcVerId] = @DWFPrcVerId AND [DWFUsrCod] = @DWFUsrCod AND [DWFStsId] = @DWFStsId AND [DWFInsPrcId] = @DWFInsPrcId AND [DWFTaskCod] = @DWFTaskCod AND [DWFRolCod] = @DWFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmDWFITEMSLO3)
           };
        }
     }

     /// <summary>
     /// Fills buffer slots 0–12 from result columns 1–13 in select order. Strings are read at
     /// widths 100, 40 and 30.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Slots 0 and 1 share one array, so the DWFDay value from column 2 replaces the
              // DWFItems value from column 1.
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
                    ((short[]) buf[11])[0] = rslt.getShort(12);
                    ((int[]) buf[12])[0] = rslt.getInt(13);
                    return;
        }
     }

     /// <summary>
     /// Adds no per-cursor binding and hands every call to the base helper.
     /// </summary>
     void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter rslt ,
                                          Object[] parms )
     {
        base.setParameters(cursor, rslt, parms);
     }

  }

}
