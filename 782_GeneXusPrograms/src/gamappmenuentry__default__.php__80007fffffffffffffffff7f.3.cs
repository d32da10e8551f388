/*
 * Cursor helper with no cursors and no getDataStoreName override, so its store name is whatever
 * the base class reports.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable CA1822, CA1861
namespace GeneXus.Programs
{
  public class gamappmenuentry__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;

    public GeneXus.Data.NTier.ICursor[] getCursors()
    {
      // Runs before returning so the static def table exists, even though it stays empty.
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[]{
      };
    }

    private void cursorDefinitions()
    {
      if (def == null)
      {
        def = new GeneXus.Data.NTier.ADO.CursorDef[]{
        };
     }
    }

    public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
    {
    }

    /// <summary>
    /// Forwards through the interface to the base setParameters unchanged.
    /// </summary>
    void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);

  }

}
