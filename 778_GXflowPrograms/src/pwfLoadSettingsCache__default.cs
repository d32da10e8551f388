/*
 * Supplies the single read-only query that pwfloadsettingscache runs: all WFPref rows ordered by
 * id, from the configured GXflow data store and schema. The cursor definition is built once and
 * shared by all instances, and getResults copies each row into the caller's buffers by position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
	public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The data store name comes from the GXflowDataStore setting, falling back to "Default".
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

      private static CursorDef[] def;
		private String GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; 
				}
				return _GXflowDataStore;
			}
		}

		private String GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; 
				}
				return _GXflowDBSchema;
			}
		}

		private String GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; 
				}
				return _GXFlowDeclareRI;
			}
		}

		private String GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Built on first use only, so the schema prefix in effect at that moment stays in the
			// SQL text for the life of the process.
			if ( def == null )
			{
				Object[] prmP00PA2 = new Object[] {
				} ;
				def= new CursorDef[] {
					new CursorDef("P00PA2", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2,100,0,false,false )
					};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 (the value, read up to 100 characters) goes to buf[0] and column 2
					// (the id) to buf[1], the order of the buffers passed to the provider.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 100);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		/// <summary>
		/// Empty because the query takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
	}
}
