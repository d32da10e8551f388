/*
 * Gives the data store named GAM a helper that declares no cursors, so it runs no queries. It also
 * reads three GXflow settings from configuration on first use and caches them. getCursors builds
 * an empty shared definition array and returns no cursors, so getResults and setParameters have
 * nothing to handle.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Web.SessionState;
#pragma warning disable RCS1029
#pragma warning disable RCS1243
namespace GXflow.Programs
{
	public partial class dfelem : GXDataArea, IRequiresSessionState
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
namespace GXflow.Programs
{
	public class dfelem__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it is only ever set to an empty array.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		string GXflowDataStore
		{
			get
			{
				// Null means the setting has not been read yet, so configuration is read once and
				// then cached.
				if (_GXflowDataStore == null)
				{
					if (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{

					}
					else
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{

					}
					else
					{
						// An empty string stands for no schema.
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{

					}
					else
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				// A schema of "dbo" gives "dbo.", while an empty schema gives no prefix.
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions()
		{
			if ( def == null ) {
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}

		public void setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt, Object[] parms)
		{
		}

		public dfelem__gam() : base()
		{
		}

		public string getDataStoreName()
		{
			return "GAM";
		}

		/// <summary>
		/// These back this class's lazy properties and are separate from dfelem's fields of the
		/// same names.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
