/*
 * Declares part of a data-store helper class whose state here is one static array of cursor
 * definitions.
 */
namespace GeneXus.Programs {
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    /// <summary>
    /// renretia_inventario_piezasww
    /// </summary>
    public partial class renretia_inventario_piezasww__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Static, so every instance shares it; it holds null until assigned.
        /// </summary>
        private static CursorDef[] def;
    }
}
