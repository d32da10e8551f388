/*
 * Describes the one cursor used to load a WFSessions row by its WFSH key: its SQL, its single
 * VarChar parameter, and how the three result columns are copied into the caller's buffers. The
 * data-store name comes from configuration and defaults to "Default".
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwfloadsessionscache__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI ;
		/// <summary>
		/// With a configured schema the prefix ends in a dot; otherwise it is empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) {
					return GXflowDBSchema + ".";
				}
				else {
					return string.Empty;
				}
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on first use and then shared through the static field by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null ) {
				 def = new CursorDef[] {
					 new CursorDef("P00PK2", "SELECT WFSH, WFUsrCod, WFSHConTime FROM WFSessions WHERE WFSH = ? ORDER BY WFSH  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV9WFSH",GXType.VarChar,200,100)} , 1 ,GxCacheFrequency.OFF ,true, true )
				 };
			}
		}

		private static CursorDef[] def;

		/// <summary>
		/// Cursor 0 fills buffer 0 with WFSH, buffer 1 with WFUsrCod and buffer 2 with WFSHConTime,
		/// each in element 0 of its array.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						break;
			}
		}

		/// <summary>
		/// The session key is the only parameter, bound to the WFSH placeholder.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
			}
		}

	}

}
