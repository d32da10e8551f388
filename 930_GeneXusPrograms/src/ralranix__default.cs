/*
 * Partial data-store helper class whose shown part holds only cursor definitions.
 */
using System.Data.Common;

namespace GeneXus.Programs
{
   public partial class ralranix__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      #region Standard methods
      /// <summary>
      /// Static, so all instances share one cursor array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      #endregion
   }
}
