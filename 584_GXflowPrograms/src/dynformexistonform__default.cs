using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	/// <summary>
	/// dynformexistonform's cursors, written for this build from its caller (no part holds them): 0 the
	/// element version's placement on the form version (DFElemForm by its key, the first row), 1 the
	/// form version's elements. Columns, order and parameter types as the tree's other DFElemForm
	/// statements (454's pwfdfexportarformulario, pwfdfsaveformrules__default) give them.
	/// </summary>
	public class dynformexistonform__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					 new CursorDef("P00IH2", "SELECT TOP 1 [DFElemVer], [DFElemId], [DFFormVer], [DFFormId], [DFElemFormPos] FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (NOLOCK) WHERE [DFFormId] = @AV10FormuId and [DFFormVer] = @AV11FormuVer and [DFElemId] = @AV8ElementoId and [DFElemVer] = @AV9ElementoVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10FormuId", GXType.Int32, 6,0) ,new ParDef("@AV11FormuVer", GXType.Int32, 6,0) ,new ParDef("@AV8ElementoId", GXType.Int32, 6,0) ,new ParDef("@AV9ElementoVer", GXType.Int32, 6,0)}, 1,GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00IH3", "SELECT [DFFormVer], [DFFormId], [DFElemFormPos], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (NOLOCK) WHERE [DFFormId] = @AV10FormuId and [DFFormVer] = @AV11FormuVer ORDER BY [DFFormId], [DFFormVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10FormuId", GXType.Int32, 6,0) ,new ParDef("@AV11FormuVer", GXType.Int32, 6,0)}, 100,GxCacheFrequency.OFF, true, false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((int[]) buf[4])[0] = rslt.getInt(5) ;
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}
}
