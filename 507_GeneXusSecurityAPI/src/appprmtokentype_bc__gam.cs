using GeneXus.Utils;
namespace GeneXus.Security.API
{
    public class appprmtokentype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        static GeneXus.Data.NTier.ADO.CursorDef[] def;
        /// <summary>
        /// Get the name of the database where the data object is stored.
        /// </summary>
        /// <returns>The data store name.</returns>
        public override string getDataStoreName()
        {
            return "GAM";
        }
        public appprmtokentype_bc__gam()
        {
        }
        /// <summary>Get the available cursor sources for the data object.</summary>
        /// <returns>Cursor definitions.</returns>
        public GeneXus.Data.NTier.ICursor[] getCursors()
        {
            cursorDefinitions();
            // A fresh empty array is returned on each call, so this helper never exposes a cursor
            // for the data store to open.
            return new GeneXus.Data.NTier.ICursor[0];
        }
        private void cursorDefinitions()
        {
            // The definitions array is built once and shared by every instance because the field
            // is static; later calls return early and leave it as is.
            if (def != null)
                return;
            def = new GeneXus.Data.NTier.ADO.CursorDef [0];
        }
	    /// <summary>Get the cursor results.</summary>
	    /// <param name="cursor">The cursor id.</param>
	    /// <param name="rslt">Field getter to use for retrieving the results.</param>
	    /// <param name="buf">Parameter values used to build the results.</param>
	    public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, object[] buf)
	    {
		}

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter rslt, object[] parms)
        {
            // Binding is handed to the shared base, as this helper defines no cursors of its own.
            base.setParameters(cursor, rslt, parms);
        }
    }
}
