/*
 * Declares the data store helper for the data store named GAM, which defines no cursors:
 * getCursors hands back an empty array and getResults reads nothing. The workflow configuration
 * values are each read from configuration on first access and cached in static fields shared by
 * all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Security;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GXflow.Programs {
/// <summary>
/// dfform_bc__gam
/// </summary>
public class dfform_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		ICursor[] cursors = new Cursor[0];
		return cursors;
	}
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		 // The cursor definition array is built once and shared across instances through the
		 // static field; it is empty, so no cursor index refers to a real cursor.
		 if ( def == null )
		 {
			def= new CursorDef[0];
		 }
	}

	public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
	{
	}
	public override string getDataStoreName( )
	{
		return "GAM";
	}
	private static string _GXflowDataStore;
	private static string _GXflowDBSchema;
	private static string _GXFlowDeclareRI;
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null )
			{
				// A missing GXflowDataStore setting falls back to "Default"; once cached, the
				// value is not read from configuration again.
				if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
	}
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null )
			{
				if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
	}
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null )
			{
				if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		get {
			// For example, a schema of WF gives the prefix "WF.", while an unset schema gives no
			// prefix at all.
			if (GXflowDBSchema != String.Empty)
				return GXflowDBSchema + ".";
			else
				return String.Empty;
		}
	}

	void IDataStoreHelper.setParameters( int cursor ,
		IFieldSetter rslt ,
		Object[] parms )
	{
		base.setParameters(cursor, rslt, parms);
	}

}
}
