/*
 * Provides a data-store helper named GAM that defines no cursors: getCursors sets up an empty
 * shared definition array on first use and returns no cursors, getResults reads nothing, and
 * parameter setting goes to the base class. Three configuration values are read on first access
 * and kept in static fields, with a default used when a key is absent.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GXflow.Programs {
	public class twfnetwork_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// A missing key gives "Default", and the value is cached for all later calls.
		/// </summary>
		string GXflowDataStore { get { if ( _GXflowDataStore == null ) {
						if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
							_GXflowDataStore = "Default";
					}
					return _GXflowDataStore;
				}
			}
		string GXflowDBSchema { get { if ( _GXflowDBSchema == null ) {
						if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
							_GXflowDBSchema = "";
					}
					return _GXflowDBSchema;
				}
			}
		string GXFlowDeclareRI { get { if ( _GXFlowDeclareRI == null ) {
						if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
							_GXFlowDeclareRI = "";
					}
					return _GXFlowDeclareRI;
				}
			}
		/// <summary>
		/// A schema "wf" becomes "wf.", and no schema gives an empty prefix, so names can always be
		/// prefixed.
		/// </summary>
		string GXflowDBSchemaPrefix { get { if ( GXflowDBSchema != String.Empty )
						return GXflowDBSchema+"." ;
					else return String.Empty; } }
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM" ;
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int m ,
                                                              IFieldSetter n ,
                                                              Object[] o )
		 => base.setParameters( m ,
                            n ,
                            o );

		public twfnetwork_bc__gam( )  : base()
		{
		}

		/// <summary>
		/// Null means the key has not been read yet, and these fields are shared by every instance.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
