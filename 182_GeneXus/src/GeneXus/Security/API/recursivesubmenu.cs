/*
 * Walks a menu's options in the GAM store, recursing into each related submenu, to find whether
 * the chain leads back to a given main menu. ExecutePrivate reads the current menu's options in
 * option order. For each option whose type is not "S" and whose id has an IndexOf of zero or less
 * in the list, it either flags a loop or calls a new recursivesubmenu on the related menu with the
 * same context. The list and the isOk flag pass by ref through every level, so a flag cleared deep
 * in the recursion stops the loops of all callers, and recursivesubmenu__default supplies the
 * single query.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Security.API {
   public class recursivesubmenu : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context: the GAM store is fetched under two names, and
      /// IsMain = true lets cleanup close the connections.
      /// </summary>
      public recursivesubmenu( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used by the recursion: each level shares the caller's context, so only a standalone
      /// instance closes connections.
      /// </summary>
      public recursivesubmenu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// If isOk arrives false, the loop breaks on the first row and nothing is added; the list and
      /// the flag are written back after the run.
      /// </summary>
      public void execute( long aP0_MainMenu ,
                           int aP1_RepId ,
                           long aP2_AppId ,
                           long aP3_ActualMenu ,
                           ref GxSimpleCollection<long> aP4_List ,
                           ref bool aP5_isOk )
      {
         this.AV11MainMenu = aP0_MainMenu;
         this.AV12RepId = aP1_RepId;
         this.AV13AppId = aP2_AppId;
         this.AV10ActualMenu = aP3_ActualMenu;
         this.AV9List = aP4_List;
         this.AV8isOk = aP5_isOk;
         initialize();
         ExecutePrivate();
         aP4_List=this.AV9List;
         aP5_isOk=this.AV8isOk;
      }

      public bool executeUdp( long aP0_MainMenu ,
                              int aP1_RepId ,
                              long aP2_AppId ,
                              long aP3_ActualMenu ,
                              ref GxSimpleCollection<long> aP4_List )
      {
         execute(aP0_MainMenu, aP1_RepId, aP2_AppId, aP3_ActualMenu, ref aP4_List, ref aP5_isOk);
         return AV8isOk ;
      }

      /// <summary>
      /// Takes the same parameters as execute but is dispatched through SubmitImpl; the ref values
      /// copied back are the fields as they stand when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_MainMenu ,
                                 int aP1_RepId ,
                                 long aP2_AppId ,
                                 long aP3_ActualMenu ,
                                 ref GxSimpleCollection<long> aP4_List ,
                                 ref bool aP5_isOk )
      {
         this.AV11MainMenu = aP0_MainMenu;
         this.AV12RepId = aP1_RepId;
         this.AV13AppId = aP2_AppId;
         this.AV10ActualMenu = aP3_ActualMenu;
         this.AV9List = aP4_List;
         this.AV8isOk = aP5_isOk;
         SubmitImpl();
         aP4_List=this.AV9List;
         aP5_isOk=this.AV8isOk;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00GJ2 */
         pr_default.execute(0, new Object[] {AV12RepId, AV13AppId, AV10ActualMenu});
         // Rows arrive one at a time into the one-element buffers filled by getResults, and the
         // loop ends when the status is 101 or a break fires.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A604AppMnuId = P00GJ2_A604AppMnuId[0];
            A131AppId = P00GJ2_A131AppId[0];
            A1RepId = P00GJ2_A1RepId[0];
            A614AppMnuOptId = P00GJ2_A614AppMnuOptId[0];
            A639AppMnuOptType = P00GJ2_A639AppMnuOptType[0];
            A719AppMnuOptRelMnuId = P00GJ2_A719AppMnuOptRelMnuId[0];
            n719AppMnuOptRelMnuId = P00GJ2_n719AppMnuOptRelMnuId[0];
            A707AppMnuOptOrder = P00GJ2_A707AppMnuOptOrder[0];
            // Checked on every row, so a flag cleared by a nested call also ends this level.
            if ( AV8isOk )
            {
               if ( ((StringUtil.StrCmp(A639AppMnuOptType, "S")!=0))&&(AV9List.IndexOf(A614AppMnuOptId)<=0) )
               {
                  // Reaching the main menu from here means a loop: the flag is cleared, the
                  // current menu id (not the option id) is appended, and the loop ends without
                  // recursing. Example: main menu 1 has an option to menu 2, whose option points
                  // back to 1. At the menu 2 level the list gets 2 and isOk becomes false, and
                  // level 1 stops at its next row.
                  if ( A719AppMnuOptRelMnuId == AV11MainMenu )
                  {
                     AV8isOk = false;
                     AV9List.Add(A604AppMnuId, 0);
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  // Recurses into the related menu with a fresh instance sharing this context; the
                  // list and the flag come back through ref.
                  new recursivesubmenu(context ).execute( AV11MainMenu, A1RepId, A131AppId, A719AppMnuOptRelMnuId, ref  AV9List, ref  AV8isOk) ;
               }
            }
            else
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed both at the normal end and after a break.
         pr_default.close(0);
         cleanup();
      }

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
      /// Each column gets a one-element buffer that the provider fills per row, and the order of
      /// the buffers must match the indices used in getResults.
      /// </summary>
      public override void initialize( )
      {
         P00GJ2_A604AppMnuId = new long[1] ;
         P00GJ2_A131AppId = new long[1] ;
         P00GJ2_A1RepId = new int[1] ;
         P00GJ2_A614AppMnuOptId = new long[1] ;
         P00GJ2_A639AppMnuOptType = new string[] {""} ;
         P00GJ2_A719AppMnuOptRelMnuId = new long[1] ;
         // Null flag for the related menu id, set from wasNull on column 6.
         P00GJ2_n719AppMnuOptRelMnuId = new bool[] {false} ;
         P00GJ2_A707AppMnuOptOrder = new int[1] ;
         A639AppMnuOptType = "";
         pr_default = new DataStoreProvider(context, new recursivesubmenu__default(),
            new Object[][] {
                new Object[] {
               P00GJ2_A604AppMnuId, P00GJ2_A131AppId, P00GJ2_A1RepId, P00GJ2_A614AppMnuOptId, P00GJ2_A639AppMnuOptType, P00GJ2_A719AppMnuOptRelMnuId, P00GJ2_n719AppMnuOptRelMnuId, P00GJ2_A707AppMnuOptOrder
               }
            }
         );
      }

      private int AV12RepId ;
      private int A1RepId ;
      private int A707AppMnuOptOrder ;
      private long AV11MainMenu ;
      private long AV13AppId ;
      private long AV10ActualMenu ;
      private long A604AppMnuId ;
      private long A131AppId ;
      private long A614AppMnuOptId ;
      private long A719AppMnuOptRelMnuId ;
      private string A639AppMnuOptType ;
      private bool AV8isOk ;
      private bool n719AppMnuOptRelMnuId ;
      private GxSimpleCollection<long> AV9List ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsGAM ;
      private GxSimpleCollection<long> aP4_List ;
      private bool aP5_isOk ;
      private IDataStoreProvider pr_default ;
      private long[] P00GJ2_A604AppMnuId ;
      private long[] P00GJ2_A131AppId ;
      private int[] P00GJ2_A1RepId ;
      private long[] P00GJ2_A614AppMnuOptId ;
      private string[] P00GJ2_A639AppMnuOptType ;
      private long[] P00GJ2_A719AppMnuOptRelMnuId ;
      private bool[] P00GJ2_n719AppMnuOptRelMnuId ;
      private int[] P00GJ2_A707AppMnuOptOrder ;
   }

   /// <summary>
   /// Query definitions for recursivesubmenu, bound to the GAM data store.
   /// </summary>
   public class recursivesubmenu__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static and built on first use, so all instances share one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GJ2;
            // Parameters bind in this order to the three placeholders in P00GJ2.
            prmP00GJ2 = new Object[] {
            new ParDef("AV12RepId",GXType.Int32,9,0) ,
            new ParDef("AV13AppId",GXType.Number,12,0) ,
            new ParDef("AV10ActualMenu",GXType.Number,12,0)
            };
            // Ordering by AppMnuOptOrder visits the options in menu order, which decides which
            // option leading back is found first.
            def= new CursorDef[] {
                new CursorDef("P00GJ2", "SELECT AppMnuId, AppId, RepId, AppMnuOptId, AppMnuOptType, AppMnuOptRelMnuId, AppMnuOptOrder FROM AppMenuOption WHERE RepId = :AV12RepId and AppId = :AV13AppId and AppMnuId = :AV10ActualMenu ORDER BY RepId, AppId, AppMnuId, AppMnuOptOrder ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GJ2,100, GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Copies columns 1 to 7 of the current row into the buffers in the order they were
      /// registered in initialize; the option type is read with length 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  break;
         }
      }

   }

}
