/*
 * Defines the three SQL statements that a workflow error-event procedure runs against the GXflow
 * store. The first inserts one WFEvents row from six bound values. The second reads the current
 * value of the WFEvnId sequence from DUAL. The third scans the WFEvnListeners rows whose WFEvnType
 * is 10 and WFEvnLisScope is 1. getCursors builds the definitions once into a static array and
 * wraps them in the same order, so the caller's cursor numbers 0, 1 and 2 select the insert, the
 * sequence read and the listener scan. getResults copies the columns of cursors 1 and 2 into the
 * caller's one-element typed arrays.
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
	public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Read once from the configuration key GXflowDataStore and cached in the static field; falls
      /// back to "Default" when the key is absent.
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

      /// <summary>
      /// An absent GXflowDBSchema key yields the empty string, which also makes
      /// GXflowDBSchemaPrefix empty.
      /// </summary>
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
      /// Turns a configured schema into a qualifier for table names. For example, schema WF gives
      /// "WF.", so the insert targets WF.WFEvents; with no schema the names stay unqualified.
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

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order must match the indexes callers pass: 0 is an update-style cursor for the
      /// insert, and 1 and 2 are row-reading cursors.
      /// </summary>
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new Cursor [] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
       }
	/// <summary>
	/// cursor is the index into def, and each buf entry is a one-element array that receives one
	/// column, so the order here must follow the SELECT list.
	/// </summary>
	public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	{
	   switch ( cursor )
	   {
	          // Sequence read: the single column comes back as a long.
	          case 1 :
	            ((long[]) buf[0])[0] = rslt.getLong(1);
	            break;
	          // Listener row: scope and type come back as shorts, then WFEvnLisApp is cut to 254
	          // characters and WFEvnLisArg to 30.
	          case 2 :
	            ((short[]) buf[0])[0] = rslt.getShort(1);
	            ((short[]) buf[1])[0] = rslt.getShort(2);
	            ((string[]) buf[2])[0] = rslt.getString(3, 254);
	            ((string[]) buf[3])[0] = rslt.getString(4, 30);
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
		/// Shared by every instance and built on the first getCursors call, so the schema prefix in
		/// effect at that moment stays in the SQL text from then on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
            Object[] prmP008T2;
            // The order follows the VALUES placeholders of the insert; ChkEmpty is set on the
            // three text parameters.
            prmP008T2 = new Object[] {
            new ParDef("WFEvnTime",GXType.DateTime,8,5) ,
            new ParDef("WFEvnType",GXType.Int16,2,0) ,
            new ParDef("WFEvnSource",GXType.NChar,40,0){ChkEmpty = true} ,
            new ParDef("WFEvnTarType",GXType.Int16,2,0) ,
            new ParDef("WFEvnArg",GXType.NChar,30,0){ChkEmpty = true} ,
            new ParDef("WFEvnUser",GXType.NVarChar,100,40){ChkEmpty = true} } ;
            // The sequence read and the listener scan bind no parameters, so their lists are
            // empty.
            Object[] prmP008T3;
            prmP008T3 = new Object[] {
            };
            Object[] prmP008T4;
            prmP008T4 = new Object[] {
            };
            // Cursor 1 fetches one row with caching off; cursor 2 fetches in blocks of 100 and is
            // cached with HARDLY_EVER frequency.
            def = new CursorDef[] {
                new CursorDef("P008T2", "INSERT INTO " + GXflowDBSchemaPrefix + "WFEvents(WFEvnTime, WFEvnType, WFEvnSource, WFEvnTarType, WFEvnArg, WFEvnUser) VALUES(:WFEvnTime, :WFEvnType, :WFEvnSource, :WFEvnTarType, :WFEvnArg, :WFEvnUser)", GxErrorMask.GX_NOMASK,prmP008T2)
               ,new CursorDef("P008T3", "SELECT " + GXflowDBSchemaPrefix + "WFEvnId.CURRVAL FROM DUAL ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORDEF, false, this, prmP008T3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P008T4", "SELECT WFEvnLisScope, WFEvnType, WFEvnLisApp, WFEvnLisArg FROM " + GXflowDBSchemaPrefix + "WFEvnListeners WHERE WFEvnType = 10 and WFEvnLisScope = 1 ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORDEF, false, this, prmP008T4,100, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
			}
		}


		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
