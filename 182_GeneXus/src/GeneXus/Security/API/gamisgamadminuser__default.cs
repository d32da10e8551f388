/*
 * Supplies the data-access definition for one query against the GAM data store: the UserRepository
 * rows for the session user's GUID, in repository 1 or, with the manager-repository option on, in
 * the cached repository's id. The provider asks getDynamicStatement for the SQL of cursor 0, and
 * conditional_P00622 assembles it from the constraints. cursorDefinitions builds the parameter
 * list once, getCursors exposes it as a ForEachCursor, and getResults copies each fetched row into
 * the caller's buffers.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamisgamadminuser__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled lazily on the first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      protected  Object[] conditional_P00622( IGxContext context ,
                                              bool AV8CacheRepository_gxTpr_Enableworkingasgammanagerrepository ,
                                              int A1RepId ,
                                              int AV8CacheRepository_gxTpr_Id ,
                                              string AV15Session_gxTpr_User_gxTpr_Guid ,
                                              string A286UserGUID )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT RepId, UserGUID FROM UserRepository";
         AddWhere(sWhereString, "(UserGUID = :AV15Session__User__Guid)");
         // Without the manager-repository option the query is pinned to repository 1 as a literal;
         // with it, the cached repository id is bound as a parameter. Example: with the option
         // off, the WHERE part holds the GUID condition plus (RepId = 1).
         if ( ! AV8CacheRepository_gxTpr_Enableworkingasgammanagerrepository )
         {
            AddWhere(sWhereString, "(RepId = 1)");
         }
         if ( AV8CacheRepository_gxTpr_Enableworkingasgammanagerrepository )
         {
            AddWhere(sWhereString, "(RepId = :AV8CacheRepository__Id)");
         }
         else
         {
            // Entry 1 matches the second ParDef and is set exactly when the
            // :AV8CacheRepository__Id placeholder is left out of the statement, which marks that
            // parameter as not used.
            GXv_int1[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY UserGUID, RepId";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The constraint order must match conditional_P00622's parameters: option
                     // flag, RepId, repository id, session GUID, row GUID.
                     return conditional_P00622(context, (bool)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00622;
            // The parameter order follows the placeholders: the 40-character GUID first, then the
            // repository id.
            prmP00622 = new Object[] {
            new ParDef("AV15Session__User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV8CacheRepository__Id",GXType.Int32,9,0)
            };
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("P00622", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00622, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (RepId) goes to buf[0] and column 2 (UserGUID, read as 40 characters)
               // goes to buf[1], each into element 0.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                     IFieldSetter stmt ,
                                     Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

}
