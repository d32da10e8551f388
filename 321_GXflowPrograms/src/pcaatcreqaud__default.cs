using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	/// <summary>
	/// pcaatcreqaud's cursors, written for this build from its caller (no part holds them): 0 the content
	/// version (CACon) with its content type's audit requirement (CACtyp), 1 the application's audit
	/// requirement and type (CAApp), each the first row. The join, conditions and parameter types are those
	/// of 479's pcareadcon__default over the same content key, and of the tree's other CAApp reads.
	/// </summary>
	public class pcaatcreqaud__default : DataStoreHelperBase, IDataStoreHelper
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
					 new CursorDef("P00GU2", "SELECT T1.[CACtypId], T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T2.[CACtypAudReq], T1.[CACtypAppId] FROM (" + GXflowDBSchemaPrefix + "[CACon] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) WHERE T1.[CAConId] = @AV15CAConId and T1.[CAConLng] = @AV16CAConLng and T1.[CAConVers] = @AV17CAConVers ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV15CAConId", GXType.Int64, 10, 0) ,new ParDef("@AV16CAConLng", GXType.Char, 3, 0) ,new ParDef("@AV17CAConVers", GXType.Int32, 6, 0)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00GU3", "SELECT TOP 1 [CAAppId], [CAAppAudReq], [CAAppTyp] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (NOLOCK) WHERE [CAAppId] = @AV14CAAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV14CAAppId", GXType.Int64, 10, 0)}, 1, GxCacheFrequency.OFF, true, true )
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
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 3) ;
					((long[]) buf[3])[0] = rslt.getLong(4) ;
					((short[]) buf[4])[0] = rslt.getShort(5) ;
					((long[]) buf[5])[0] = rslt.getLong(6) ;
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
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
