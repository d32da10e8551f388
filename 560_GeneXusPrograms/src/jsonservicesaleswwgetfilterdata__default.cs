/*
 * Declares part of a data-store helper class holding static cursor definitions.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
  public partial class jsonservicesaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Static, so every instance shares one array.
    /// </summary>
    static CursorDef[] def;
  }

}
