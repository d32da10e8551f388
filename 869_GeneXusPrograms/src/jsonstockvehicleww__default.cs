/*
 * Declares one part of a partial data store helper class, which holds a static array of cursor
 * definitions.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
/// <summary>
/// jsonstockvehicleww__default
/// </summary>
namespace GeneXus.Programs
{
   public partial class jsonstockvehicleww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Because it is static, every instance of the class shares this one array.
      /// </summary>
      static CursorDef[] def;
   }
}
