/*
 * Supplies a data-store helper that declares no cursors. getCursors builds an empty definition
 * table and returns an empty array, and getResults ignores every call. The only lookup that does
 * work is the data store name, read from the GXflowDataStore configuration key, with "Default"
 * used when the key is absent.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwfdeleteorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

     /// <summary>
     /// Builds the static definition table once. Being static, it is shared by every instance, and
     /// here it stays empty.
     /// </summary>
     private void cursorDefinitions()
     {
        if ( def == null )
        {
         def= new CursorDef[] {
         };
        }
     }

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		private string GXflowDataStore
		{
			get
			{
				// The configuration lookup runs on the first read only. If the key is absent,
				// "Default" is cached in the static field and returned on all later reads.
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

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// An empty schema gives no prefix, while a schema of "flow" gives "flow.", which
				// is then put in front of table names.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "."; 
				else
					return string.Empty;
			} 
		}

		private static CursorDef[] def ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
