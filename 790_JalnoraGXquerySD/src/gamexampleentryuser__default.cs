/*
 * Supplies a data store helper that defines no cursors: getCursors returns an empty array, so no
 * cursor exists for getResults or setParameters to handle.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.GXquery.SD
{
    public class gamexampleentryuser__default : DataStoreHelperBase, IDataStoreHelper
    {
        static CursorDef[] def;
        public override ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[0];
        }

        private static void cursorDefinitions()
        {
            // Fills the shared static array only on the first call; later calls keep that same
            // empty array.
            if ( def == null )
            {
                def = (CursorDef[])new CursorDef[0];
            }
        }

        override public void getResults( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf)
        {
        }

        public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
        {
        }
    }
}
