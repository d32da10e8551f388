/*
 * Supplies a GeneXus data store provider with one SQL Server cursor that reads a role's code and
 * UID by role code. The provider calls getCursors, which builds the shared static cursor
 * definition on first use. It then calls getResults to copy each fetched row into the caller's
 * buffers. When a schema is configured, the table name is prefixed with it.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System;
using System.Data.Common;
namespace GXflow.Programs
{
	public class pwfdtrolgetguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]
			{
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so the definition, including the schema prefix built into its SQL, is
			// created once per process and reused by every instance.
			if (def == null)
			{
				Object[] prmP004V2;
				 prmP004V2 = new Object[] {
				new ParDef("@WFRolCod",GXType.Int32,6,0)
				};
				def= new CursorDef[] {
					  new CursorDef("P004V2", "SELECT [WFRolCod], [WFRolUID] FROM " + this.GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004V2, 1,GxCacheFrequency.HARDLY_EVER,false,true) };
			}
		}

		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
{
			switch ( cursor )
			{
				// Column 1 is copied to buf[0] as an int and column 2 to buf[1] as a string of up
				// to 40 characters, so the caller's buffers must be arrays of those types.
				case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						return;
			}
}

		private string GXflowDataStore
		{
			get
			{
				// The setting is read from configuration once and cached in a static field; when
				// it is missing, "Default" is used.
				if( _GXflowDataStore == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
				  {
					  _GXflowDataStore = "Default";
				  }
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
				  {
					  _GXflowDBSchema = "";
				  }
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
				  {
					  _GXFlowDeclareRI = "";
				  }
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// With schema "wf" the SQL names "wf.[WFRoles]"; with no schema it uses the bare
				// bracketed name.
				if(GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private static CursorDef[] def ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
