/*
 * Declares an empty-cursor helper like the default one, but it binds to the store named GAM:
 * getCursors returns no cursors and getResults fills nothing.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.Backend
{
  public class gam_usercustomattributes__gam : DataStoreHelperBase, IDataStoreHelper
  {
    private static CursorDef[] def;
    public ICursor[] getCursors()
    {
      cursorDefinitions();
      return new Cursor[0];
    }
    private void cursorDefinitions()
    {
      if (def == null)
      {
        def = new CursorDef[0];
      }
    }
    public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
    {
    }
    /// <summary>
    /// This name selects which data store the helper's cursors would run against, rather than the
    /// default store.
    /// </summary>
    public override string getDataStoreName()
    {
      return "GAM";
    }
  }
}
