/*
 * Defines one SQL cursor that fetches task-to-dynamic-application field mappings from
 * WFTaskDynAppMap, filtered by process id, task code, application UID and application version.
 * getCursors builds the definitions once and wraps them, and getResults copies each row's seven
 * selected columns into the caller's buffers by position.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;using System;
using System.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public class pwfgetactivitydynamicapplicationfieldmappings__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the definitions built on the first call, including the
		/// schema prefix read at that time.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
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
		private string GXflowDBSchema
		{
			get
			{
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
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// An empty schema setting gives no qualifier; otherwise a trailing dot is added, so "wf"
		/// produces "wf.[WFTaskDynAppMap]".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				 Object[] lclparms0;
				 // Four parameters, one for each WHERE condition; their names match the
				 // placeholders in the SQL text.
				 lclparms0 = new Object[] { new ParDef("@AV16WFPrcId",GXType.Int32,6,0) ,new ParDef("@AV17WFTaskCod",GXType.Int16,4,0) ,new ParDef("@AV8WFDynAppUID",GXType.Char,40,0) ,new ParDef("@AV9WFDynAppVersion",GXType.Int32,6,0)};
				 def= new  CursorDef[] {
					 new CursorDef("P00432", "SELECT [WFDynAppVersion], [WFDynAppUID], [WFTaskCod], [WFPrcId], [WFDynAppFldUID], [WFDynAppFldVersion], [WFAttId] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @AV16WFPrcId and [WFTaskCod] = @AV17WFTaskCod and [WFDynAppUID] = @AV8WFDynAppUID and [WFDynAppVersion] = @AV9WFDynAppVersion ORDER BY [WFPrcId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this, lclparms0 ,100, GxCacheFrequency.HARDLY_EVER, false,false )
				};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt,
					   Object[] buf)
		{
			switch ( cursor )
			{
				// Slots follow the select list: version, UID, task code, process id, field UID,
				// field version and attribute id. Both UID columns are read with length 40 and the
				// attribute id with length 50.
				case 0:
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((string[]) buf[6])[0] = rslt.getString(7, 50);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
