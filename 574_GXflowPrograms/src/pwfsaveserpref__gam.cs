/*
 * Data store helper for the GAM store used by pwfsaveserpref. It declares no cursors: getCursors
 * returns an empty array and getResults does nothing.
 */
using GeneXus;
using System;
namespace GXflow.Programs {
   using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
      cursorDefinitions();
      return new Cursor[] {  };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new CursorDef[] {
          };
      }
   }

	private static CursorDef[] def;
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
	}

	/// <summary>
	/// Fixed name, unlike the GXflow helpers, which read theirs from configuration.
	/// </summary>
	public override string getDataStoreName( )
	{
		return "GAM";
	}

	/// <summary>
	/// Lazily read from configuration and cached in static fields; the defaults are Default for the
	/// store and an empty string for the schema and RI settings.
	/// </summary>
	private static string _GXflowDataStore=null ;
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null ) {
				if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) {
					_GXflowDataStore="Default";
				}
			}
			return _GXflowDataStore ;
		}
	}

	private static string _GXflowDBSchema=null ;
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null ) {
				if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) {
					_GXflowDBSchema="";
				}
			}
			return _GXflowDBSchema ;
		}
	}

	private static string _GXFlowDeclareRI=null ;
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null ) {
				if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) {
					_GXFlowDeclareRI="";
				}
			}
			return _GXFlowDeclareRI ;
		}
	}

	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != String.Empty )
			{
				return GXflowDBSchema+"." ;
			}
			else
			{
				return String.Empty ;
			}
		}
	}

}

}
