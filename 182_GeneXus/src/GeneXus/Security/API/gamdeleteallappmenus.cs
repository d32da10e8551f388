/*
 * Deletes every menu of one application in one repository, together with the rows that hang off
 * those menus. ExecutePrivate runs the cursors defined in the __default helper by index. It first
 * walks the locked AppMenuOption rows for the repository and application and deletes each option's
 * language, property and option rows. It then walks the locked AppMenu rows and deletes each
 * menu's language, property and menu rows. Last, it deletes the ApplicationNum row whose AppNumId
 * is 'AppMenu'. Each select cursor writes its current row into one-element arrays through
 * getResults, and each delete marks its table as updated in the smart cache.
 */
namespace GeneXus.Security.API {
    using GeneXus;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using System;
    /// <summary>
    /// The default constructor builds its own context and is the only path that sets IsMain, so
    /// cleanup closes connections only then.
    /// </summary>
    public class gamdeleteallappmenus : GeneXus.Procedure.GXProcedure {
        public gamdeleteallappmenus() {
            this.context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            // Two stores are looked up under the names "GAM" and "Gam"; neither field is read in
            // this procedure.
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        public gamdeleteallappmenus(GeneXus.Application.IGxContext context) {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Both ids must be set before initialize and ExecutePrivate run, because the cursors read
        /// them as their first parameters.
        /// </summary>
        public void execute(int aP0_repId, long aP1_AppId) {
            this.AV8repId = aP0_repId;
            this.AV9AppId = aP1_AppId;
            initialize();
            ExecutePrivate();
        }

        public void executeSubmit(int aP0_repId, long aP1_AppId) {
            this.AV8repId = aP0_repId;
            this.AV9AppId = aP1_AppId;
            SubmitImpl();
        }

        protected override void ExecutePrivate() {
            /* Using cursor P00QN2 */
            pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
            // Status 101 from the provider ends the loop; with no matching options the body never
            // runs and the menu pass starts straight away.
            while ((pr_default.getStatus(0) != 101)) {
                // getResults has just filled the one-element P00QN2 buffers from the current row,
                // and these copies become the delete parameters.
                A614AppMnuOptId = P00QN2_A614AppMnuOptId[0];
                A604AppMnuId = P00QN2_A604AppMnuId[0];
                A131AppId = P00QN2_A131AppId[0];
                A1RepId = P00QN2_A1RepId[0];
                /* Using cursor P00QN3 */
                pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                // Each delete cursor is closed right after it runs, so the same index can be
                // executed again for the next row.
                pr_default.close(1);
                pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng");
                /* Using cursor P00QN4 */
                pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                pr_default.close(2);
                pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp");
                /* Using cursor P00QN5 */
                pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                pr_default.close(3);
                pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
                // The next row is read only after all three deletes for the current option finish.
                pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Using cursor P00QN6 */
            pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
            while ((pr_default.getStatus(4) != 101)) {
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
            cleanup();
        }

        public override void cleanup() {
            CloseCursors();
            if (IsMain) {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// The one-element arrays must exist before the provider is built, because the provider is
        /// handed these same array objects as result buffers.
        /// </summary>
        public override void initialize() {
            P00QN2_A614AppMnuOptId = new long[1] ;
            P00QN2_A604AppMnuId = new long[1] ;
            P00QN2_A131AppId = new long[1] ;
            P00QN2_A1RepId = new int[1] ;
            P00QN6_A604AppMnuId = new long[1] ;
            P00QN6_A131AppId = new long[1] ;
            P00QN6_A1RepId = new int[1] ;
            // The outer array's position matches the cursor index. Only entries 0 and 4 carry
            // buffers, because only those two cursors return rows; the other seven delete.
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
        private GeneXus.Data.IGxDataStore dsGAM ;
        private GeneXus.Data.IGxDataStore dsDefault ;
        private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
        private long[] P00QN2_A614AppMnuOptId ;
        private long[] P00QN2_A604AppMnuId ;
        private long[] P00QN2_A131AppId ;
        private int[] P00QN2_A1RepId ;
        private long[] P00QN6_A604AppMnuId ;
        private long[] P00QN6_A131AppId ;
        private int[] P00QN6_A1RepId ;
    }

    /// <summary>
    /// Supplies the nine cursor definitions and the row mapping that the procedure's
    /// DataStoreProvider uses.
    /// </summary>
    public class gamdeleteallappmenus__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// The cursor types line up with def by index: ForEachCursor at 0 and 4 for the selects,
        /// UpdateCursor for the seven deletes.
        /// </summary>
        public ICursor[] getCursors() {
            cursorDefinitions();
            return new Cursor[] {
                new ForEachCursor(def[0]),
                new UpdateCursor(def[1]),
                new UpdateCursor(def[2]),
                new UpdateCursor(def[3]),
                new ForEachCursor(def[4]),
                new UpdateCursor(def[5]),
                new UpdateCursor(def[6]),
                new UpdateCursor(def[7]),
                new UpdateCursor(def[8])
             };
        }

        /// <summary>
        /// Static, so the definitions are built once and shared by every helper instance.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions() {
            // This guard skips rebuilding def once any instance has filled it.
            if ( def == null )
            {
                Object[] prmP00QN2;
                // Each ParDef gives a name, a type and a digit count: repository ids are Int32
                // with 9 digits and application, menu and option ids are Decimal with 12. Their
                // order matches the Object[] values that ExecutePrivate passes.
                prmP00QN2 = new Object[] {
                new ParDef("AV8repId",GXType.Int32,9,0) ,
                new ParDef("AV9AppId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN3;
                prmP00QN3 = new Object[] {
                new ParDef("RepId",GXType.Int32,9,0) ,
                new ParDef("AppId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuOptId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN4;
                prmP00QN4 = new Object[] {
                new ParDef("RepId",GXType.Int32,9,0) ,
                new ParDef("AppId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuOptId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN5;
                prmP00QN5 = new Object[] {
                new ParDef("RepId",GXType.Int32,9,0) ,
                new ParDef("AppId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuOptId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN6;
                prmP00QN6 = new Object[] {
                new ParDef("AV8repId",GXType.Int32,9,0) ,
                new ParDef("AV9AppId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN7;
                prmP00QN7 = new Object[] {
                new ParDef("RepId",GXType.Int32,9,0) ,
                new ParDef("AppId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN8;
                prmP00QN8 = new Object[] {
                new ParDef("RepId",GXType.Int32,9,0) ,
                new ParDef("AppId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN9;
                prmP00QN9 = new Object[] {
                new ParDef("RepId",GXType.Int32,9,0) ,
                new ParDef("AppId",GXType.Decimal,12,0) ,
                new ParDef("AppMnuId",GXType.Decimal,12,0)
                } ;
                Object[] prmP00QN10;
                prmP00QN10 = new Object[] {
                new ParDef("AV8repId",GXType.Int32,9,0) ,
                new ParDef("AV9AppId",GXType.Decimal,12,0)
                } ;
                // Array position is the cursor number used in ExecutePrivate, so reordering these
                // entries would send parameters to the wrong statements.
                def= new CursorDef[] {
                    new CursorDef("P00QN2", "SELECT AppMnuOptId, AppMnuId, AppId, RepId FROM AppMenuOption WHERE RepId = :AV8repId and AppId = :AV9AppId ORDER BY RepId, AppId  FOR UPDATE OF AppMnuOptId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN2,1, GxCacheFrequency.OFF ,true,false )
                    ,new CursorDef("P00QN3", "DELETE FROM AppMenuOptionLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN3)
                    ,new CursorDef("P00QN4", "DELETE FROM AppMenuOptionProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN4)
                    ,new CursorDef("P00QN5", "DELETE FROM AppMenuOption  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN5)
                    ,new CursorDef("P00QN6", "SELECT AppMnuId, AppId, RepId FROM AppMenu WHERE RepId = :AV8repId and AppId = :AV9AppId ORDER BY RepId, AppId  FOR UPDATE OF AppMnuId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN6,1, GxCacheFrequency.OFF ,true,false )
                    ,new CursorDef("P00QN7", "DELETE FROM AppMenuLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN7)
                    ,new CursorDef("P00QN8", "DELETE FROM AppMenuProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN8)
                    ,new CursorDef("P00QN9", "DELETE FROM AppMenu  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN9)
                    ,new CursorDef("P00QN10", "DELETE FROM ApplicationNum  WHERE RepId = :AV8repId and AppId = :AV9AppId and AppNumId = N'AppMenu'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN10)
                 };
            }
        }

        /// <summary>
        /// Copies the current row into the buffers registered for the cursor, by column position.
        /// For cursor 0, columns 1 to 3 (option, menu and application ids) go to long buffers and
        /// column 4 (RepId) to an int buffer.
        /// </summary>
        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf ) {
            switch ( cursor )
            {
                  case 0 :
                        ((long[]) buf[0])[0] = rslt.getLong(1);
                        ((long[]) buf[1])[0] = rslt.getLong(2);
                        ((long[]) buf[2])[0] = rslt.getLong(3);
                        ((int[]) buf[3])[0] = rslt.getInt(4);
                        break;
                  // Cursor 4 selects one column fewer, so RepId is column 3 here.
                  case 4 :
                        ((long[]) buf[0])[0] = rslt.getLong(1);
                        ((long[]) buf[1])[0] = rslt.getLong(2);
                        ((int[]) buf[2])[0] = rslt.getInt(3);
                        break;
            }
        }

        /// <summary>
        /// Routes these cursors to the "GAM" data store.
        /// </summary>
        public override string getDataStoreName() {
            return "GAM";
        }

        public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
        {
            base.setParameters(cursor, stmt, parms);
        }
    }

}
