/*
 * Part of a data store helper class that holds one static array of cursor definitions.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
  public partial class seldelixwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Static, so every instance of the class shares this one array.
    /// </summary>
    private static CursorDef[] def;
  }
}
