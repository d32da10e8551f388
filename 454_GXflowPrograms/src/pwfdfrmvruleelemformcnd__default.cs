/*
 * Supplies the data-access definitions for one SQL Server table keyed by six integer columns: a
 * locking single-row read and a delete on that same full key. getCursors builds a static cursor
 * table once and returns cursors at fixed positions, where 0 is the read and 1 is the delete.
 * getResults then copies each fetched row's seven columns into caller-supplied one-element
 * buffers. The data store name and the schema prefix put into both statements come from
 * configuration, cached in static fields on first use.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GXflow.Programs
{
	public class pwfdfrmvruleelemformcnd__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and built only on the first getCursors call, so configuration
		/// changes made later never reach the SQL text.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get {
				// The cast forces a reference test against null, so an empty configured value
				// still counts as loaded and is not looked up again.
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				// A schema of "wf" turns the table into "wf.[DFRuleElemFormCnd]", while an empty
				// schema leaves the name unqualified.
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			// def must be filled before it is indexed, which is why cursorDefinitions runs first.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
		 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00UF2;
				prmP00UF2 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0) ,
				new ParDef("@DFElemId",GXType.Int32,6,0) ,
				new ParDef("@DFElemVer",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormId",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndId",GXType.Int32,6,0)
				};
				Object[] prmP00UF3;
				prmP00UF3 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0) ,
				new ParDef("@DFElemId",GXType.Int32,6,0) ,
				new ParDef("@DFElemVer",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormId",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndId",GXType.Int32,6,0)
				};
				// The read takes UPDLOCK and filters on all six key columns, so it matches at most
				// one row and holds it for the delete that uses the same key. Each parameter
				// list's order matches the @ placeholders of its statement.
				def = new CursorDef[] {
					new CursorDef("P00UF2", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormCndId], [DFRuleElemFormCndPrev] FROM " + GXflowDBSchemaPrefix + "[DFRuleElemFormCnd] WITH (UPDLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer and [DFRuleElemFormId] = @DFRuleElemFormId and [DFRuleElemFormCndId] = @DFRuleElemFormCndId ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormCndId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UF2,1, GxCacheFrequency.OFF,true,true )
					, new CursorDef("P00UF3", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFRuleElemFormCnd]  WHERE [DFFormId] = @DFFormId AND [DFFormVer] = @DFFormVer AND [DFElemId] = @DFElemId AND [DFElemVer] = @DFElemVer AND [DFRuleElemFormId] = @DFRuleElemFormId AND [DFRuleElemFormCndId] = @DFRuleElemFormCndId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00UF3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Columns 1 to 7 go into buf[0] to buf[6]. buf[7] records whether column 7
						// (DFRuleElemFormCndPrev) was NULL, because getInt alone cannot tell a
						// NULL apart from a real value.
						case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
