/*
 * Empty cursor helper for the GAM data store: it has no cursor definitions and no results to read,
 * and it hands parameter setting to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable CA1822, CA1861
namespace GeneXus.Programs
{
  public class gamappmenuentry__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;

    public GeneXus.Data.NTier.ICursor[] getCursors()
    {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[]{
      };
    }

    private void cursorDefinitions()
    {
      // The null check means the empty table is built only on the first call; later calls reuse
      // it.
      if (def == null)
      {
        def = new GeneXus.Data.NTier.ADO.CursorDef[]{
        };
     }
    }

    public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
    {
    }

    public override string getDataStoreName()
    {
      // Constant store name for this helper.
      return "GAM";
    }

    void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);

  }

}
