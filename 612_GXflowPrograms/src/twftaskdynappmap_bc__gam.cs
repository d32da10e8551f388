/*
 * Data-store helper fixed to the store named "GAM" that defines no cursors: cursorDefinitions
 * builds an empty array once, getCursors returns an empty array, and getResults reads nothing. It
 * keeps the same lazily cached configuration lookups and schema prefix as the default-store
 * helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
	public class twftaskdynappmap_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Unlike the default-store helper, this name is hard-coded and not taken from
		/// configuration.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public twftaskdynappmap_bc__gam()
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
				GeneXus.Data.NTier.IFieldSetter stmt ,
				object[] buf )
		{
			base.setParameters( cursor , stmt , buf );
			return  ;
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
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

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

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

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor [] {
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Has no cursor cases, so buf is never written whatever cursor number is given.
		/// </summary>
		public void getResults( int cursor ,
				GeneXus.Data.NTier.IFieldGetter rslt ,
				Object[] buf )
		{
		}

	}

}
