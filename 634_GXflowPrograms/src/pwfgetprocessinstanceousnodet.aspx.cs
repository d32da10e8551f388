/*
 * Defines the data access for one query: the rows of WFPrcIns for a given process instance whose
 * WFRstCod differs from a given code. The query reads without locks and orders rows by instance,
 * code and value. A caller supplies the two parameters in the order setParameters expects, and
 * receives each row's three columns in one-element buffers filled by getResults.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GXflow.Programs
{
	public class pwfgetprocessinstanceousnodet__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Read from configuration on first access and cached in the static field for the whole
		/// process; "Default" is used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";  }
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";  }
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";  }
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Yields "schema." when a schema is configured, so with schema wf the table reads
		/// wf.[WFPrcIns]; with no schema the table name is used bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Built on first use and shared by every instance, so the schema prefix baked into the SQL
		/// is the one in effect at that first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def= new CursorDef[] {
				new CursorDef("P00OB2", "SELECT [WFRstCod], [WFInsPrcId], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV10WFInsPrcId) AND ([WFRstCod] <> @AV12WFRstCod) ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[]{"@AV10WFInsPrcId",SqlDbType.Decimal,10,0} ,
					new Object[]{"@AV12WFRstCod",SqlDbType.Char,40,0}
				}, 100, 0, true, false )
			};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order: the code and the value as 40-character
					// strings, and the instance id as a long.
					case 0:
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
					case 0:
					// Positions follow @AV10WFInsPrcId then @AV12WFRstCod in the cursor
					// definition; the casts require parms to hold a long followed by a string.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
