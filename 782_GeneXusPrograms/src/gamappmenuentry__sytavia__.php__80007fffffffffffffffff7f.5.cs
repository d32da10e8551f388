/*
 * Follows the same pattern as the other helpers, keyed to the SYTAVIA store name: a static cursor
 * table built lazily and left empty, and an empty cursor array from getCursors.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable CA1822, CA1861
namespace GeneXus.Programs
{
  /// <summary>
  /// Data-store helper for the SYTAVIA store; it defines no cursors, so nothing is ever read
  /// through it.
  /// </summary>
  public class gamappmenuentry__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static, so the empty table created in cursorDefinitions is shared by all instances of this
    /// class.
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

    /// <summary>
    /// Nothing is copied into buf, since no cursor is defined.
    /// </summary>
    public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
    {
    }

    public override string getDataStoreName()
    {
      return "SYTAVIA";
    }

    void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);

  }

}
