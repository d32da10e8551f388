/*
 * Declares a data store helper with no cursors, so getCursors returns an empty array and
 * getResults reads nothing into the buffer.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.Backend
{
  public class gam_usercustomattributes__default : DataStoreHelperBase, IDataStoreHelper
  {
    private static CursorDef[] def;
    public ICursor[] getCursors()
    {
      cursorDefinitions();
      return new Cursor[0];
    }
    private void cursorDefinitions()
    {
      // The definition array is static, so it is created only on the first call and every instance
      // reuses it afterwards.
      if (def == null)
      {
        def = new CursorDef[0];
      }
    }
    public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
    {
    }
  }
}
