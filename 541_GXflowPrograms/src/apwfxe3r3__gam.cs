/*
 * Serves as the data store helper for the "GAM" store that pr_gam in apwfxe3r3 is built on. It
 * defines no cursors, so getCursors returns an empty array, and getResults and setParameters have
 * nothing to do.
 */
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GXflow.Programs
{
	public class apwfxe3r3__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// def is static and shared, and it is built once on the first getCursors call; here it
		/// stays an empty array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		/// <summary>
		/// These values are cached separately from the fields of the same name in apwfxe3r3, using
		/// the same null-means-unread lookup.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)  )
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
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)  )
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
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)  )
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
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			// This name matches the "GAM" that apwfxe3r3 passes to GetDataStore.
			return "GAM";
		}

	}

}
