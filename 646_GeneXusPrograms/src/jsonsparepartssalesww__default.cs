/*
 * Declares part of a data-store helper class that holds a static array of cursor definitions.
 */
namespace GeneXus.Programs {
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    public partial class jsonsparepartssalesww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// Static, so all instances share one array, which stays null until something assigns it.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    }
}
