/*
 * Supplies the database cursor definitions for a GXflow procedure that checks a process for an
 * instance with status 1 and updates that process's active-instance flag. getCursors builds the
 * definitions once into a static array and returns the first as a ForEachCursor, and getResults
 * copies that query's three columns into the caller's buffers. The data store name and table
 * schema prefix come from configuration and are cached in static fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfsetprocessactiveinstancesstate__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
			};
		}

		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null){
					// When the key is missing, the value falls back to "Default", and the static
					// field stays non-null, so configuration is read only once.
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null){
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null){
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				// With schema "wf", table names become "wf.[WFInstPrc]", and an empty schema
				// leaves them unqualified.
				if (GXflowDBSchema != string.Empty){
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// Because def is static, the first call fixes the schema prefix in the SQL text for
			// all instances.
			if ( def == null )
			{
				Object[] prmFWJ10;
				prmFWJ10 = new Object[] {
				new ParDef("@AV9WFPrcId",GXType.Int32,6,0)
				};
				Object[] prmFWJ20;
				prmFWJ20 = new Object[] {
				new ParDef("@WFPrcActInst",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@AV9WFPrcId",GXType.Int32,6,0)
				};
				// P00DT2 reads at most one row without locks, so it only tests whether such an
				// instance exists. The order of the parameters in prmFWJ20 matches the UPDATE's
				// placeholders.
				def= new CursorDef[] {
					new CursorDef("P00DT2", "SELECT TOP 1 [WFInsPrcOSta], [WFPrcId], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE ([WFInsPrcOSta] = 1) AND ([WFPrcId] = @AV9WFPrcId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmFWJ10,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DT3", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcActInst]=@WFPrcActInst  WHERE [WFPrcId] = @AV9WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmFWJ20)
				};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt,Object[] buf )
		{
			switch ( cursor )
			{
				// The getters follow the SELECT's column order: status as short, process id as
				// int, instance id as long.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,IFieldSetter rslt,Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
