/*
 * Supplies the data-store side of a procedure that runs no SQL. It names the data store to use
 * from the GXflowDataStore setting, falling back to "Default". The cursor list and cursor
 * definitions are empty, so the result and parameter callbacks have no cases to dispatch.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
	public class pwfdelrole__default : DataStoreHelperBase, IDataStoreHelper
	{
        /// <summary>
        /// Reads the setting once and caches it in a static field, so every instance shares the
        /// first value read. If the lookup returns false, "Default" is stored instead.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
            	return _GXflowDataStore;
            }
        }
        private static string _GXflowDataStore = null;

        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
            	return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;

        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
            	return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;

        /// <summary>
        /// A schema of "WF" yields "WF.", which qualifies table names. An empty schema yields "",
        /// so tables stay unqualified.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else return string.Empty;
            }
        }
        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

		/// <summary>
		/// Still calls cursorDefinitions so that def is set before any use, but it returns a
		/// zero-length array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def= new CursorDef[] {
				};
			 }
		}

		/// <summary>
		/// With no cursors defined, any cursor index falls through the empty switch and leaves buf
		/// untouched.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
			}
		}
	}

}
