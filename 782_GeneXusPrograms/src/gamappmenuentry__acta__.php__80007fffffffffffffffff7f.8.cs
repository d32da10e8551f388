/*
 * Supplies the ACTA data store with an empty set of cursor definitions, so getCursors hands back
 * no cursors and getResults has nothing to fill.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable CA1822, CA1861
namespace GeneXus.Programs
{
  public class gamappmenuentry__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Shared by every instance; cursorDefinitions fills it once with an empty array.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;

    public GeneXus.Data.NTier.ICursor[] getCursors()
    {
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

    public override string getDataStoreName()
    {
      return "ACTA";
    }

    /// <summary>
    /// Explicit interface member that passes parameter binding straight to the base class.
    /// </summary>
    void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);

  }

}
