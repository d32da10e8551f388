/*
 * Data store helper for a procedure that propagates preference visibility. It names the configured
 * GXflow store, defines three cursors, and moves parameters and result columns between the
 * procedure's buffers and the database. Cursor 0 reads one preference row locked for update,
 * cursor 1 reads preferences by dependency id, and cursor 2 writes a new visibility value. The
 * same cursor numbers index getCursors, the definitions and both switch statements.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfpropagatepreferencevisibility__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// With a schema such as "WF" the prefix is "WF."; with no schema it is empty.
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			// The store name comes from configuration, so all three cursors run on whichever store
			// GXflowDataStore names, or "Default".
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 1 are row-returning cursors, and position 2 is an UpdateCursor,
			// which returns no rows and so has no case in getResults.
			return new Cursor[]{ new ForEachCursor(def[0]),new ForEachCursor(def[1]),new UpdateCursor(def[2])};
		}

		/// <summary>
		/// This field is static, built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PN2;
				prmP00PN2 = new Object[] {
				new Object[] {"WFPrefId",GXType.Int16,4,0}
				};
				Object[] prmP00PN3;
				prmP00PN3 = new Object[] {
				new Object[] {"AV20WFPrefDepId",GXType.Int16,4,0} ,
				new Object[] {"AV20WFPrefDepId",GXType.Int16,4,0}
				};
				Object[] prmP00PN4;
				// The parameter order follows the placeholders in the UPDATE text: visibility
				// first, then the preference id.
				prmP00PN4 = new Object[] {
				new Object[] {"WFPrefVis",GXType.Char,1,0} ,
				new Object[] {"WFPrefId",GXType.Int16,4,0}
				};
				// Cursor 0 reads its row with FOR UPDATE, which in SQL locks the row for the rest
				// of the transaction, so the row stays locked until cursor 2 writes its new
				// visibility.
				def = new CursorDef[] {
					new CursorDef("P00PN2", "SELECT WFPrefDepId, WFPrefDepVal, WFPrefVis, WFPrefId, WFPrefValue FROM WFPref WHERE WFPrefId = ?  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PN2, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00PN3", "SELECT WFPrefId, WFPrefDepId FROM WFPref WHERE (WFPrefDepId = ?) AND (WFPrefDepId = ?) ORDER BY WFPrefDepId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PN3, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("P00PN4", "UPDATE WFPref SET WFPrefVis=?  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00PN4 )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch (cursor)
			{
				// Columns come back as dependency id, dependency value, visibility, id and value,
				// each stored in element 0 of its buffer; the two text columns are read at length
				// 100 and visibility at length 1.
				case 0:
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 100);
					break;
				case 1:
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch (cursor)
			{
				case 0:
					stmt.SetParameter(1, (short)parms[0]);
					break;
				// Both placeholders are bound in order from the first two parameter elements.
				case 1:
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
				case 2:
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
