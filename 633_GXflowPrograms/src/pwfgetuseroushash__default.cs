/*
 * Supplies the single cursor used by pwfgetuseroushash: a parameterized SELECT over WFUsers1,
 * filtered by user code and ordered by user, restriction code and value, an order the caller's
 * control-break loop depends on. The provider calls setParameters to bind the user code and
 * getResults to copy each row's three columns into the caller's buffers.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GXflow.Programs {
	public class pwfgetuseroushash__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Ensures the static definitions exist, then wraps def[0] as a read cursor; index 0 is
		/// what the procedure passes to execute, getStatus and readNext.
		/// </summary>
		public ICursor[] getCursors()
		{
			this.cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])
			};
		}

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Prepends the configured schema and a dot to table names, or nothing when the schema is
		/// empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) { return GXflowDBSchema + "."; }
				return string.Empty;
			}
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Built once per process into a static array, so the schema prefix read at that moment is
		/// baked into the SQL for all later calls.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00EC2;
				 prmP00EC2 = new Object[] {
				 new Object[] {"AV19WFUsrCod",NpgsqlTypes.NpgsqlDbType.Text,40,0}
				 };
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00EC2", "SELECT WFUsrCod, WFRstCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFUsers1 WHERE WFUsrCod = ( :AV19WFUsrCod) ORDER BY WFUsrCod, WFRstCod, WFRstValue ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2, 100,1,true,false )
			   };
			}
		}

		/// <summary>
		/// Copies columns 1 to 3, each read as up to 40 characters, into slot 0 of the buffers in
		/// the order user code, restriction code, value.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
			 }
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Binds the user code to the statement's only placeholder.
						stmt.SetParameter(1, (String)parms[0]);
						return;
			 }
		}

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;

	}

}
