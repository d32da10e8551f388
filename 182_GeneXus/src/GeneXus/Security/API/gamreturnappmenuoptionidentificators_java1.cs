/*
 * Returns the next serial number for the options of one application menu, identified by
 * repository, application and menu id. For the key "AppMenuOption", ExecutePrivate reads the
 * matching AppMenu row with a locking SELECT (cursor P00FP2) and adds one to its AppMnuSerOpt
 * counter. It writes the new value back with cursor P00FP3, marks AppMenu as updated in the smart
 * cache, and returns that value. If no row matches, the result is 1 and nothing is written. Any
 * other key returns 0. The ref Now argument is set to the current time when it arrives as
 * DateTime.MinValue. The __default helper defines both cursors and copies the SELECT columns into
 * the one-element buffers that initialize allocates.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
    public class gamreturnappmenuoptionidentificators : GXProcedure
    {
        /// <summary>
        /// Besides creating its own context, it resolves the "GAM" and "Gam" data stores. The
        /// helper's getDataStoreName routes the cursors to "GAM".
        /// </summary>
        public gamreturnappmenuoptionidentificators()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        public gamreturnappmenuoptionidentificators( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Now is passed by ref because ExecutePrivate may replace it, and the possibly updated
        /// value is copied back to the caller.
        /// </summary>
        public void execute( int aP0_RepId ,
                             long aP1_AppId ,
                             long aP2_AppMnuId ,
                             string aP3_GAMIdentificatorKey ,
                             ref DateTime aP4_Now ,
                             out long aP5_Id )
        {
            this.AV10RepId = aP0_RepId;
            this.AV11AppId = aP1_AppId;
            this.AV13AppMnuId = aP2_AppMnuId;
            this.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
            this.AV12Now = aP4_Now;
            this.AV8Id = 0 ;
            initialize();
            ExecutePrivate();
            aP4_Now=this.AV12Now;
            aP5_Id=this.AV8Id;
        }

        /// <summary>
        /// Returns the same Id that execute writes to its out parameter, with the field aP5_Id used
        /// as the discarded out target.
        /// </summary>
        public long executeUdp( int aP0_RepId ,
                                long aP1_AppId ,
                                long aP2_AppMnuId ,
                                string aP3_GAMIdentificatorKey ,
                                ref DateTime aP4_Now )
        {
            execute(aP0_RepId, aP1_AppId, aP2_AppMnuId, aP3_GAMIdentificatorKey, ref aP4_Now, out aP5_Id);
            return AV8Id ;
        }

        /// <summary>
        /// Copies the same inputs as execute and then calls SubmitImpl. aP4_Now and aP5_Id are read
        /// back right after it returns.
        /// </summary>
        public void executeSubmit( int aP0_RepId ,
                                   long aP1_AppId ,
                                   long aP2_AppMnuId ,
                                   string aP3_GAMIdentificatorKey ,
                                   ref DateTime aP4_Now ,
                                   out long aP5_Id )
        {
            this.AV10RepId = aP0_RepId;
            this.AV11AppId = aP1_AppId;
            this.AV13AppMnuId = aP2_AppMnuId;
            this.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
            this.AV12Now = aP4_Now;
            this.AV8Id = 0 ;
            SubmitImpl();
            aP4_Now=this.AV12Now;
            aP5_Id=this.AV8Id;
        }

        protected override void ExecutePrivate( )
        {
            // DateTime.MinValue is treated as "no time supplied" and replaced with
            // DateTimeUtil.Now.
            if ( DateTime.MinValue == AV12Now )
            {
               AV12Now = DateTimeUtil.Now( context);
            }
            AV8Id = 0;
            if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenuOption") == 0 )
            {
               // This flag records whether the cursor produced a row. It stays 0 if the loop body
               // never runs.
               AV14GXLvl7 = 0;
               /* Using cursor P00FP2 */
               pr_default.execute(0, new Object[] {AV10RepId, AV11AppId, AV13AppMnuId});
               // The body runs only while the cursor has a current row; status 101 ends the loop.
               // The break below limits it to the first row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A604AppMnuId = P00FP2_A604AppMnuId[0];
                  A131AppId = P00FP2_A131AppId[0];
                  A1RepId = P00FP2_A1RepId[0];
                  A607AppMnuSerOpt = P00FP2_A607AppMnuSerOpt[0];
                  AV14GXLvl7 = 1;
                  // For example, a stored counter of 7 gives 8, which is both returned and written
                  // back as the new AppMnuSerOpt.
                  AV8Id = (long)(A607AppMnuSerOpt+1);
                  A607AppMnuSerOpt = AV8Id;
                  /* Using cursor P00FP3 */
                  pr_default.execute(1, new Object[] {A607AppMnuSerOpt, A1RepId, A131AppId, A604AppMnuId});
                  // The update cursor is closed right after it runs. Cursor 0 stays open until the
                  // loop ends.
                  pr_default.close(1);
                  // Marks AppMenu as changed in the smart cache, because the counter was just
                  // modified.
                  pr_default.SmartCacheProvider.SetUpdated("AppMenu");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // No matching menu row means the first serial is 1. In this case no row is created
               // or updated.
               if ( AV14GXLvl7 == 0 )
               {
                  AV8Id = 1;
               }
            }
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
        /// The one-element arrays must exist before the DataStoreProvider is built, because they
        /// are handed over as cursor 0's result buffers. Cursor 1 is an update and gets an empty
        /// buffer list.
        /// </summary>
        public override void initialize( )
        {
            P00FP2_A604AppMnuId = new long[1] ;
            P00FP2_A131AppId = new long[1] ;
            P00FP2_A1RepId = new int[1] ;
            P00FP2_A607AppMnuSerOpt = new long[1] ;
            pr_default = new DataStoreProvider(context, new gamreturnappmenuoptionidentificators__default(),
               new Object[][] {
                   new Object[] {
                  P00FP2_A604AppMnuId, P00FP2_A131AppId, P00FP2_A1RepId, P00FP2_A607AppMnuSerOpt
                  }
                  , new Object[] {
                  }
               }
            );
         }

         private short AV14GXLvl7 ;
         private int AV10RepId ;
         private int A1RepId ;
         private long AV11AppId ;
         private long AV13AppMnuId ;
         private long AV8Id ;
         private long A604AppMnuId ;
         private long A131AppId ;
         private long A607AppMnuSerOpt ;
         private string AV9GAMIdentificatorKey ;
         private DateTime AV12Now ;
         private IDataStoreProvider pr_default ;
         private long[] P00FP2_A604AppMnuId ;
         private long[] P00FP2_A131AppId ;
         private int[] P00FP2_A1RepId ;
         private long[] P00FP2_A607AppMnuSerOpt ;
         private long aP5_Id ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private DateTime aP4_Now ;
   }

   /// <summary>
   /// Supplies cursor definitions and result mapping for gamreturnappmenuoptionidentificators.
   /// Cursor 0 is a ForEachCursor over the SELECT and cursor 1 is an UpdateCursor.
   /// </summary>
   public class gamreturnappmenuoptionidentificators__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are built the first time getCursors runs and kept in the static def array,
         // so every instance shares them.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FP2;
            prmP00FP2 = new Object[] {
            new ParDef("AV10RepId",GXType.Int32,9,0) ,
            new ParDef("AV11AppId",GXType.Number,12,0) ,
            new ParDef("AV13AppMnuId",GXType.Number,12,0)
            };
            Object[] prmP00FP3;
            prmP00FP3 = new Object[] {
            new ParDef("AppMnuSerOpt",GXType.Number,12,0) ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppMnuId",GXType.Number,12,0)
            };
            // FOR UPDATE OF AppMnuSerOpt locks the selected row for the following
            // read-increment-write. NOWAIT makes a conflicting lock fail at once instead of
            // waiting.
            def= new CursorDef[] {
                new CursorDef("P00FP2", "SELECT AppMnuId, AppId, RepId, AppMnuSerOpt FROM AppMenu WHERE RepId = :AV10RepId and AppId = :AV11AppId and AppMnuId = :AV13AppMnuId ORDER BY RepId, AppId, AppMnuId  FOR UPDATE OF AppMnuSerOpt NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FP2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00FP3", "UPDATE AppMenu SET AppMnuSerOpt=:AppMnuSerOpt  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FP3)
            };
         }
      }

      /// <summary>
      /// Copies the columns of cursor 0, in SELECT order (AppMnuId, AppId, RepId, AppMnuSerOpt),
      /// into the first element of the matching buffer arrays.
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
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
