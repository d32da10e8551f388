/*
 * Keeps a permission's name consistent across tables in the GAM data store. It reads an
 * AppPermission row by repository, application and permission GUID, then updates the name on
 * matching RoleAppPrm and UserAppPrm rows. The three cursor definitions are built once into a
 * static array and shared by every instance. getCursors wraps them in cursor objects, and
 * getResults copies the read cursor's columns into caller buffers.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Data.Common;
namespace GeneXus.Security.API{
	/// <summary>
	/// This class implements the default DataStoreProvider defined for the transaction in the local database
	/// </summary>
	public class apppermissionupdateredundancy__default: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is filled on the first getCursors call and reused by all later instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array positions are the cursor ids: 0 reads, 1 and 2 update, matching the def order
			// and the case numbers in getResults.
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])};
		}
		private void cursorDefinitions( )
		{
			// Skips rebuilding once def is set, so the definitions are created only once.
			if ( def == null )
			{
				 Object[] prmAPPPERMISS2;
				 prmAPPPERMISS2 = new Object[] {
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("AppId",GXType.Int64,12,0) ,
				 new ParDef("AppPrmGUID",GXType.VarChar,40,0){ChkEmpty=true}
				 };
				 Object[] prmAPPPERMISS3;
				 // Parameters follow the placeholder order in the UPDATE text: the new name first,
				 // then the three key columns.
				 prmAPPPERMISS3 = new Object[] {
				 new ParDef("AppPrmName",GXType.VarChar,254,0){ChkEmpty=true} ,
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("AppId",GXType.Int64,12,0) ,
				 new ParDef("AppPrmGUID",GXType.VarChar,40,0){ChkEmpty=true}
				 };
				 Object[] prmAPPPERMISS4;
				 prmAPPPERMISS4 = new Object[] {
				 new ParDef("AppPrmName",GXType.VarChar,254,0){ChkEmpty=true} ,
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("AppId",GXType.Int64,12,0) ,
				 new ParDef("AppPrmGUID",GXType.VarChar,40,0){ChkEmpty=true}
				 };
				 // Both updates filter on the same RepId, AppId and AppPrmGUID key as the SELECT,
				 // so the name read there can be written to both tables.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("APPPERMISS2", "SELECT RepId, AppId, AppPrmGUID, AppPrmName FROM AppPermission WHERE RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmGUID ORDER BY RepId, AppId, AppPrmGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmAPPPERMISS2, 1,GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("APPPERMISS3", "UPDATE RoleAppPrm SET AppPrmName=:AppPrmName  WHERE RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmAPPPERMISS3)
					,new GeneXus.Data.NTier.ADO.CursorDef("APPPERMISS4", "UPDATE UserAppPrm SET AppPrmName=:AppPrmName  WHERE RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmAPPPERMISS4)
				 };
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by position in SELECT order. Each buf element is an array whose
				// first slot receives one value, and the string lengths 40 and 254 match the
				// parameter sizes.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// All three cursors run against this data store.
			return "GAM";
		}

		/// <summary>
		/// Forwards the interface call to the base class implementation.
		/// </summary>
		void IDataStoreHelper.setParameters(int id, IFieldSetter setter, params object[] args) => base.setParameters(id, setter, args);
	}

}
