/*
 * Holds the SQL for saving a user preference on the configured GXflow store. Cursor 0 updates
 * WFUsrPrefValue for a user code and preference id, cursor 1 reads the scope and id of one WFPref
 * row by id, and cursor 2 inserts a WFUsrPref row. The definitions are built once into a static
 * array, with table names qualified by the configured schema when one is set, and getCursors wraps
 * them in that same index order. getResults fills the one-element arrays the caller registered for
 * cursor 1.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GXflow.Programs {
	public class pwfsaveusrpref__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Read once from configuration and cached statically; falls back to "Default" when the key
      /// is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A non-empty schema such as WF turns WFPref into WF.WFPref in every statement.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// This name selects the data store that the cursors run on.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index order must match the calls in pwfsaveusrpref: the update, the row read, then the
      /// insert.
      /// </summary>
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new Cursor [] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
       }
	/// <summary>
	/// Only cursor 1 returns rows: column 1 is the scope, up to 20 characters, and column 2 is the
	/// preference id.
	/// </summary>
	public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	{
	   switch ( cursor )
	   {
	          case 1 :
	            ((string[]) buf[0])[0] = rslt.getString(1, 20);
	            ((short[]) buf[1])[0] = rslt.getShort(2);
	            break;
	 }
	}

	public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
	{
	   base.setParameters( cursor , stmt , parms );
	}

		/// <summary>
		/// Shared by all instances and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
            Object[] prmP00832;
            // The order is the new value, the user code, then the preference id, following the SET
            // placeholder first and then the WHERE placeholders.
            prmP00832 = new Object[] {
            new ParDef("WFUsrPrefValue",GXType.NChar,100,0){ChkEmpty = true} ,
            new ParDef("AV8WFUsrCod",GXType.NVarChar,100,40){ChkEmpty = true} ,
            new ParDef("AV9WFPrefId",GXType.Int16,4,0) } ;
            Object[] prmP00833;
            prmP00833 = new Object[] {
            new ParDef("AV9WFPrefId",GXType.Int16,4,0)
            };
            Object[] prmP00834;
            // The scope parameter takes the value read by cursor 1, so the new row copies the
            // WFPref scope.
            prmP00834 = new Object[] {
            new ParDef("WFUsrCod",GXType.NVarChar,100,40){ChkEmpty = true} ,
            new ParDef("WFPrefId",GXType.Int16,4,0) ,
            new ParDef("WFUsrPrefValue",GXType.NChar,100,0){ChkEmpty = true} ,
            new ParDef("WFPrefScope",GXType.NChar,20,0){ChkEmpty = true} } ;
            // P00833 fetches one row at a time with caching off.
            def = new CursorDef[] {
                new CursorDef("P00832", "UPDATE " + GXflowDBSchemaPrefix + "WFUsrPref SET WFUsrPrefValue=:WFUsrPrefValue  WHERE WFUsrCod = :AV8WFUsrCod and WFPrefId = :AV9WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORDEF,prmP00832)
               ,new CursorDef("P00833", "SELECT WFPrefScope, WFPrefId FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = :AV9WFPrefId ORDER BY WFPrefId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORDEF, false, this, prmP00833,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00834", "INSERT INTO " + GXflowDBSchemaPrefix + "WFUsrPref(WFUsrCod, WFPrefId, WFUsrPrefValue, WFPrefScope) VALUES(:WFUsrCod, :WFPrefId, :WFUsrPrefValue, :WFPrefScope)", GxErrorMask.GX_NOMASK,prmP00834)
            };
			}
		}


		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
