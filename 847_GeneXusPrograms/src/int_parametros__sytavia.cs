/*
 * Backs pr_sytavia on the parametros page with the SYTAVIA store name. getCursors runs
 * cursorDefinitions, which fills the shared static table with a zero-length array on the first
 * call, and then returns a new empty cursor array each time.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs
{
    /// <summary>
    /// Data store helper for the SYTAVIA connection, with no cursors for this page.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "FxCop.Usage.DontDeclareInstanceFields", Justification = "Web handler")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "FxCop.Design.MemberCanBeStatic", Justification = "Web handler")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Large procedures")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "FxCop.Usage.DontHaveEmptyInterfaces", Justification = "Huge interface")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.OrderingRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName")]
    public class int_parametros__sytavia : DataStoreHelperBase, IDataStoreHelper
    {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public ICursor[] getCursors()
        {
            this.cursorDefinitions();
            return new Cursor[] { };
        }
        private void cursorDefinitions()
        {
            if ( def == null )
            {
                def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
            }
        }
        /// <summary>
        /// The method body is empty because, with no cursors defined, there are no columns to copy
        /// into buf, whatever cursor number is passed.
        /// </summary>
        public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
        {
        }

        /// <summary>
        /// Returns the constant SYTAVIA, the name reported for the store this helper describes.
        /// </summary>
        public override string getDataStoreName()
        {
            return "SYTAVIA";
        }
        public int_parametros__sytavia(): base()
        {
        }
    }

}
