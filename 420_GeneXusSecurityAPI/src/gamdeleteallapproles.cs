/*
 * Deletes every role link of one application in one repository, removing each link's AppRoleRest
 * rows before its AppRole row. The procedure class gets the repository and application ids through
 * execute or executeSubmit and builds its data provider in initialize. ExecutePrivate then walks a
 * locking select over the matching AppRole rows and runs two deletes for each row, flagging both
 * tables as updated in the smart cache. The helper class holds the three SQL statements and copies
 * each selected row into the one-element arrays that the loop reads.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Security.API {
    public class gamdeleteallapproles : GeneXus.Procedure.GXProcedure {
        private int AV8repId;
        private int A1RepId;
        private long AV9AppId;
        private long A488AppRoleRoleId;
        private long A487AppRoleAppId;
        private GeneXus.Data.IGxDataStore dsGAM;
        private GeneXus.Data.IGxDataStore dsDefault;
        private GeneXus.Data.NTier.IDataStoreProvider pr_default;
        private long[] P00QP2_A488AppRoleRoleId;
        private long[] P00QP2_A487AppRoleAppId;
        private int[] P00QP2_A1RepId;
        public gamdeleteallapproles() {
            // Standalone run: creates its own context and loads the data stores, and sets IsMain
            // so that cleanup closes the connections.
            this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            dsGAM = this.context.GetDataStore("GAM");
            dsDefault = this.context.GetDataStore("Gam");
            base.IsMain = true;
            this.context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
        /// open.
        /// </summary>
        public gamdeleteallapproles(GeneXus.Application.IGxContext context) {
            this.context = context;
            base.IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// initialize must run before ExecuteImpl, because it creates pr_default and the row
        /// buffers that ExecutePrivate uses.
        /// </summary>
        public void execute(int aP0_repId, long aP1_AppId) {
            AV8repId = aP0_repId;
            AV9AppId = aP1_AppId;
            initialize();
            this.ExecuteImpl();
        }

        public void executeSubmit(int aP0_repId, long aP1_AppId) {
            AV8repId = aP0_repId;
            AV9AppId = aP1_AppId;
            base.SubmitImpl();
        }

        protected override void ExecutePrivate() {
            // Opens cursor 0 with the repository and application ids; a status of 101 from
            // getStatus means there are no more rows, so an empty match skips the loop.
            pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
            while ((pr_default.getStatus(0) != 101)) {
                // getResults case 0 has just filled these buffers with the current row.
                A488AppRoleRoleId = P00QP2_A488AppRoleRoleId[0];
                A487AppRoleAppId = P00QP2_A487AppRoleAppId[0];
                A1RepId = P00QP2_A1RepId[0];
                // The AppRoleRest rows for this key go first, so none are left pointing at an
                // AppRole row that is already deleted.
                pr_default.execute(1, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
                pr_default.close(1);
                // Each delete flags its table as updated in the smart cache right after it runs.
                pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
                pr_default.execute(2, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
                pr_default.close(2);
                pr_default.SmartCacheProvider.SetUpdated("AppRole");
                // Moves cursor 0 to the next row; the while test then checks its status again.
                pr_default.readNext(0);
            }
            // Cursor 0 is closed only after the loop, because it stays open while the rows are
            // deleted one by one.
            pr_default.close(0);
            cleanup();
        }

        public override void cleanup() {
            this.CloseCursors();
            if (IsMain) {
                context.CloseConnections();
            }
            ExitApp();
        }

        public override void initialize() {
            // Arrays of length 1 serve as row buffers. The first entry in the table below maps
            // cursor 0's three output columns, and the two empty entries are for the deletes,
            // which return no rows.
            P00QP2_A488AppRoleRoleId = new long[1];
            P00QP2_A487AppRoleAppId = new long[1];
            P00QP2_A1RepId = new int[1];
            pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gamdeleteallapproles__default(),
                new Object[][] {
                    new Object[] {
                    P00QP2_A488AppRoleRoleId, P00QP2_A487AppRoleAppId, P00QP2_A1RepId
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                }
            );
        }
    }

    public class gamdeleteallapproles__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// Only cursor 0 returns rows; columns 1 to 3 follow the SELECT order role id, app id,
        /// repository id.
        /// </summary>
        public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf) {
            switch (cursor) {
                case 0:
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    ((long[]) buf[1])[0] = rslt.getLong(2);
                    ((int[]) buf[2])[0] = rslt.getInt(3);
                    return;
            }
        }

        public override String getDataStoreName() {
            return "GAM";
        }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter rslt, Object[] parms) {
            base.setParameters(cursor, rslt, parms);
        }

        /// <summary>
        /// Static, so the definitions are built once and shared by all instances.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        private void cursorDefinitions() {
            if (def == null) {
                Object[] prmP00QP2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV8repId", GXType.Int32, 9, 0),new GeneXus.Data.ADO.ParDef("AV9AppId", GXType.Number, 12, 0)
                };
                Object[] prmP00QP3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId", GXType.Int32, 9, 0),new GeneXus.Data.ADO.ParDef("AppRoleAppId", GXType.Number, 12, 0),new GeneXus.Data.ADO.ParDef("AppRoleRoleId", GXType.Number, 12, 0)
                };
                Object[] prmP00QP4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId", GXType.Int32, 9, 0),new GeneXus.Data.ADO.ParDef("AppRoleAppId", GXType.Number, 12, 0),new GeneXus.Data.ADO.ParDef("AppRoleRoleId", GXType.Number, 12, 0)
                };
                // FOR UPDATE ... NOWAIT locks the selected AppRole rows, so a row that is already
                // locked makes the select fail at once instead of waiting.
                def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00QP2", "SELECT AppRoleRoleId, AppRoleAppId, RepId FROM AppRole WHERE RepId = :AV8repId and AppRoleAppId = :AV9AppId ORDER BY RepId, AppRoleAppId  FOR UPDATE OF AppRoleRoleId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00QP3", "DELETE FROM AppRoleRest  WHERE RepId = :RepId and AppRoleAppId = :AppRoleAppId and AppRoleRoleId = :AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QP3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00QP4", "DELETE FROM AppRole  WHERE RepId = :RepId AND AppRoleAppId = :AppRoleAppId AND AppRoleRoleId = :AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QP4)
				};
			}
        }
    }
}
