/*
 * Deletes every menu and menu option of one application in one repository, together with their
 * language and property rows, and then the ApplicationNum rows whose AppNumId is 'AppMenu'.
 * ExecutePrivate drives nine cursors defined in gamdeleteallappmenus__default. Cursor 0 selects
 * and locks the options, and for each one cursors 1 to 3 delete its language rows, its property
 * rows and the option itself. Cursor 4 then does the same for menus with cursors 5 to 7, and
 * cursor 8 removes the ApplicationNum rows. The select cursors deliver rows through one-element
 * arrays that getResults fills. After each delete the table is marked as updated in the smart
 * cache.
 */
namespace GeneXus.Security.API
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// The key fields A1RepId, A131AppId, A604AppMnuId and A614AppMnuOptId hold the current row of
   /// whichever select cursor is being walked, and they are passed on as the delete cursors'
   /// parameters.
   /// </summary>
   public class gamdeleteallappmenus : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure creates its own context and loads both data stores, and
      /// IsMain makes cleanup close the connections.
      /// </summary>
      public gamdeleteallappmenus( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gamdeleteallappmenus( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( int aP0_repId ,
                           long aP1_AppId )
      {
         this.AV8repId = aP0_repId;
         this.AV9AppId = aP1_AppId;
         // initialize must run before ExecuteImpl, because it creates pr_default and the buffer
         // arrays the select cursors write into.
         initialize();
         ExecuteImpl();
      }

      public void executeSubmit( int aP0_repId ,
                                 long aP1_AppId )
      {
         this.AV8repId = aP0_repId;
         this.AV9AppId = aP1_AppId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00QN2 */
         pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
         // The loop ends when cursor 0 reports status 101, which this code treats as no more rows,
         // and readNext at the bottom advances it. With no options, the status is 101 at once and
         // nothing is deleted here.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the buffers that getResults filled for cursor 0.
            // Columns 1 to 4 map to option id, menu id, app id and repository id.
            A614AppMnuOptId = P00QN2_A614AppMnuOptId[0];
            A604AppMnuId = P00QN2_A604AppMnuId[0];
            A131AppId = P00QN2_A131AppId[0];
            A1RepId = P00QN2_A1RepId[0];
            /* Using cursor P00QN3 */
            pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
            // A delete cursor yields no rows, so it is closed right after running. The option's
            // language and property rows are removed before the option row itself.
            pr_default.close(1);
            // Marks the table as changed in the smart cache, so that cached query results over it
            // are not reused.
            pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
            /* Using cursor P00QN4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
            /* Using cursor P00QN5 */
            pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
            pr_default.readNext(0);
         }
         // Menus are handled only after every option of the application is gone, since option rows
         // also carry the menu id.
         pr_default.close(0);
         /* Using cursor P00QN6 */
         pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            // Reads cursor 4's buffers: columns 1 to 3 are menu id, app id and repository id.
            A604AppMnuId = P00QN6_A604AppMnuId[0];
            A131AppId = P00QN6_A131AppId[0];
            A1RepId = P00QN6_A1RepId[0];
            /* Using cursor P00QN7 */
            pr_default.execute(5, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("AppMenuLng");
            /* Using cursor P00QN8 */
            pr_default.execute(6, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("AppMenuProp");
            /* Using cursor P00QN9 */
            pr_default.execute(7, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("AppMenu");
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00QN10 */
         pr_default.execute(8, new Object[] {AV8repId, AV9AppId});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
         // cleanup runs as the last step of ExecutePrivate, after all nine cursors have run.
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed first, and the connections only when the instance owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // These are one-element arrays, one per selected column. getResults writes each fetched
         // row into index 0, so every readNext overwrites the previous row.
         P00QN2_A614AppMnuOptId = new long[1] ;
         P00QN2_A604AppMnuId = new long[1] ;
         P00QN2_A131AppId = new long[1] ;
         P00QN2_A1RepId = new int[1] ;
         P00QN6_A604AppMnuId = new long[1] ;
         P00QN6_A131AppId = new long[1] ;
         P00QN6_A1RepId = new int[1] ;
         // The outer array holds one buffer list per cursor, in cursor-index order. The seven
         // delete cursors get empty lists because they return no columns.
         pr_default = new DataStoreProvider(context, new gamdeleteallappmenus__default(),
            new Object[][] {
                new Object[] {
               P00QN2_A614AppMnuOptId, P00QN2_A604AppMnuId, P00QN2_A131AppId, P00QN2_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QN6_A604AppMnuId, P00QN6_A131AppId, P00QN6_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private int AV8repId ;
      private int A1RepId ;
      private long AV9AppId ;
      private long A614AppMnuOptId ;
      private long A604AppMnuId ;
      private long A131AppId ;
      private IDataStoreProvider pr_default ;
      private long[] P00QN2_A614AppMnuOptId ;
      private long[] P00QN2_A604AppMnuId ;
      private long[] P00QN2_A131AppId ;
      private int[] P00QN2_A1RepId ;
      private long[] P00QN6_A604AppMnuId ;
      private long[] P00QN6_A131AppId ;
      private int[] P00QN6_A1RepId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
   }

   public class gamdeleteallappmenus__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The static def is built once, when it is still null, and is then shared by all instances.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00QN2;
             // Each ParDef gives a name, a type, digits and decimals. The repository id is a
             // 9-digit Int32, and the other ids are 12-digit numbers with no decimals.
             prmP00QN2 = new Object[] {
             new ParDef("AV8repId",GXType.Int32,9,0) ,new ParDef("AV9AppId",GXType.Number,12,0)
             };
             Object[] prmP00QN3;
             prmP00QN3 = new Object[] {
             new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0) ,new ParDef("AppMnuOptId",GXType.Number,12,0)
             };
             Object[] prmP00QN4;
             prmP00QN4 = new Object[] {
             new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0) ,new ParDef("AppMnuOptId",GXType.Number,12,0)
             };
             Object[] prmP00QN5;
             prmP00QN5 = new Object[] {
             new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0) ,new ParDef("AppMnuOptId",GXType.Number,12,0)
             };
             Object[] prmP00QN6;
             prmP00QN6 = new Object[] {
             new ParDef("AV8repId",GXType.Int32,9,0) ,new ParDef("AV9AppId",GXType.Number,12,0)
             };
             Object[] prmP00QN7;
             prmP00QN7 = new Object[] {
             new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0)
             };
             Object[] prmP00QN8;
             prmP00QN8 = new Object[] {
             new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0)
             };
             Object[] prmP00QN9;
             prmP00QN9 = new Object[] {
             new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0)
             };
             Object[] prmP00QN10;
             prmP00QN10 = new Object[] {
             new ParDef("AV8repId",GXType.Int32,9,0) ,new ParDef("AV9AppId",GXType.Number,12,0)
             };
             // The position of each CursorDef is the cursor index used by pr_default.execute,
             // pr_default.close and getResults, so reordering the entries breaks those calls. In
             // the two selects, FOR UPDATE ... NOWAIT locks the selected rows, and if another
             // session already holds a lock the database raises an error at once instead of
             // waiting.
             def= new CursorDef[] {
                 new CursorDef("P00QN2", "SELECT AppMnuOptId, AppMnuId, AppId, RepId FROM AppMenuOption WHERE RepId = :AV8repId and AppId = :AV9AppId ORDER BY RepId, AppId  FOR UPDATE OF AppMnuOptId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES, false, this,prmP00QN2,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00QN3", "DELETE FROM AppMenuOptionLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN3)
                ,new CursorDef("P00QN4", "DELETE FROM AppMenuOptionProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN4)
                ,new CursorDef("P00QN5", "DELETE FROM AppMenuOption  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN5)
                ,new CursorDef("P00QN6", "SELECT AppMnuId, AppId, RepId FROM AppMenu WHERE RepId = :AV8repId and AppId = :AV9AppId ORDER BY RepId, AppId  FOR UPDATE OF AppMnuId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES, false, this,prmP00QN6,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00QN7", "DELETE FROM AppMenuLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN7)
                ,new CursorDef("P00QN8", "DELETE FROM AppMenuProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN8)
                ,new CursorDef("P00QN9", "DELETE FROM AppMenu  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN9)
                ,new CursorDef("P00QN10", "DELETE FROM ApplicationNum  WHERE RepId = :AV8repId and AppId = :AV9AppId and AppNumId = N'AppMenu'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEQUERIES,prmP00QN10)
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          // Only cursors 0 and 4 return rows. Any other index falls through and does nothing.
          // Column numbers are 1-based positions in the SELECT list.
          switch ( cursor )
          {
                case 0 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   return;
                case 4 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
          }
       }
       public override string getDataStoreName( )
       {
          // The cursors run against the data store named "GAM".
          return "GAM";
       }

   }

}
