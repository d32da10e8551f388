/*
 * Defines the SQL used to create an organizational unit restriction: a TOP 1 lookup of a
 * restriction code in WFRestrictions, an insert of the restriction header, and an insert of one
 * value into WFRestr1. The procedure that runs these cursors addresses them by index 0, 1 and 2,
 * so the order in getCursors and in def must stay aligned.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
	public class pwfinternalcreateorganizationalunitdefinition__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0]),
				new UpdateCursor(def[1]),
				new UpdateCursor(def[2])
			 };
		}

		private static string _GXflowDataStore;
		/// <summary>
		/// Caches the data-store name statically, using "Default" when the GXflowDataStore key is
		/// absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get
			{
				if(_GXFlowDeclareRI==null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI; 
			}
		}

		/// <summary>
		/// Prepends the configured schema and a dot, or nothing when no schema is set.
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

		public override string getDataStoreName() {
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// def is static and built only once; the header insert writes WFRstDet as 0, the value
			// insert writes an empty WFRstValDsc, and the code parameters are bound as NVarChar of
			// length 50.
			if ( def == null )
			   def = new CursorDef[] {
				new CursorDef("P00QE2", "SELECT TOP 1 [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV12WFRstCod ORDER BY [WFRstCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this, new Object[] {new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0)}, 1, GxCacheFrequency.TIME_TO_TIME, false, true )
				,new CursorDef("P00QE3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRestrictions]([WFRstCod], [WFRstDsc], [WFRstType], [WFRstDet]) VALUES(@WFRstCod, @WFRstDsc, @WFRstType, convert(int, 0))", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFRstCod",GXType.NVarChar,50,0), new ParDef("@WFRstDsc",GXType.NVarChar,254,0), new ParDef("@WFRstType",GXType.NChar,1,0)})
				,new CursorDef("P00QE4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRestr1]([WFRstCod], [WFRstValue], [WFRstValDsc]) VALUES(@WFRstCod, @WFRstValue, '')", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFRstCod",GXType.NVarChar,50,0), new ParDef("@WFRstValue",GXType.NVarChar,50,0)})
			};
		}

		/// <summary>
		/// Only cursor 0 returns a column, the restriction code, which is read as a varchar into
		/// slot 0.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
				break;
			}
		}


	}

}
