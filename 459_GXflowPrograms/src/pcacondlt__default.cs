using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// pcacondlt's cursors, written for this build from its caller (no part holds them): 0 re-reads
   /// one content version by its key, 1 scans the contents of a content type (the caller passes the
   /// type's id and application id twice), 2 deletes the content version. Columns and parameter
   /// types as the other CACon cursors of the workflow name them.
   /// </summary>
   public class pcacondlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FM2;
            prmP00FM2 = new Object[] {
            new ParDef("@CAConId",GXType.Int64,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00FM3;
            prmP00FM3 = new Object[] {
            new ParDef("@AV8CACtypId",GXType.Int64,10,0) ,
            new ParDef("@AV10CACtypAppId",GXType.Int64,10,0) ,
            new ParDef("@AV8CACtypId",GXType.Int64,10,0) ,
            new ParDef("@AV10CACtypAppId",GXType.Int64,10,0)
            };
            Object[] prmP00FM4;
            prmP00FM4 = new Object[] {
            new ParDef("@CAConId",GXType.Int64,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00FM2", "SELECT [CACtypId], [CACtypAppId], [CAConId], [CAConLng], [CAConVers] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (UPDLOCK) WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FM2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00FM3", "SELECT [CAConId], [CAConLng], [CAConVers], [CACtypId], [CACtypAppId] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CACtypId] = @AV8CACtypId and [CACtypAppId] = @AV10CACtypAppId ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FM3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00FM4", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACon]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK,prmP00FM4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 3) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 3) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((long[]) buf[3])[0] = rslt.getLong(4) ;
                  ((long[]) buf[4])[0] = rslt.getLong(5) ;
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
