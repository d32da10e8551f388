using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	/// <summary>
	/// pwfsetprocessactiveinstances' cursors, written for this build from its caller (no part holds them):
	/// 0 the first active instance (WFInsPrcOSta 1) of the process, 1 the process's flag updated. The
	/// statements are those of its later form, pwfsetprocessactiveinstancesstate__default (454, 455); this
	/// version passes the flag without a null indicator, so its parameter is not nullable.
	/// </summary>
	public class pwfsetprocessactiveinstances__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					 new CursorDef("P00DT2", "SELECT TOP 1 [WFInsPrcOSta], [WFPrcId], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE ([WFInsPrcOSta] = 1) AND ([WFPrcId] = @AV9WFPrcId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9WFPrcId",GXType.Int32,6,0)},1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DT3", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcActInst]=@WFPrcActInst  WHERE [WFPrcId] = @AV9WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@WFPrcActInst",GXType.Int16,1,0) ,new ParDef("@AV9WFPrcId",GXType.Int32,6,0)})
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
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// The procedure passes its flag as a bool; the column is NUMERIC(1).
					stmt.SetParameter(1, ((bool)parms[0]) ? (short)1 : (short)0);
					stmt.SetParameter(2, parms[1]);
					return;
			}
			base.setParameters(cursor, stmt, parms);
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
