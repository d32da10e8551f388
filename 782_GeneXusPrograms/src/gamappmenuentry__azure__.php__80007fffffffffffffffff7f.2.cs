/*
 * Helper for the AZURE data store that declares no cursors: getCursors builds the empty static
 * definition table on its first call and returns an empty array.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable CA1822, CA1861
namespace GeneXus.Programs
{
  public class gamappmenuentry__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
      if (def == null)
      {
        def = new GeneXus.Data.NTier.ADO.CursorDef[]{
        };
     }
    }

    /// <summary>
    /// Empty because no cursor exists whose row could be copied into buf.
    /// </summary>
    public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
    {
    }

    public override string getDataStoreName()
    {
      // Constant name identifying which data store this helper belongs to.
      return "AZURE";
    }

    void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);

  }

}
