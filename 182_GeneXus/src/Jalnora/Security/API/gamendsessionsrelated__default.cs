/*
 * Defines the SQL cursors on the gam.Session table for the "GAM" data store, and binds their
 * parameters and results. getCursors builds the definitions once into the static def array and
 * wraps each one in a cursor object. A definition's position in that array is the cursor number
 * that setParameters and getResults switch on. Cursors 0, 2 and 3 are updates that set a session's
 * end date and status. Cursor 1 reads at most one session row matching a user GUID and a token.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamendsessionsrelated__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled once, on the first getCursors call; later calls reuse
      /// it.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // These positions must match the order in def and the case numbers below. Index 1 is the
         // only ForEachCursor because it is the only SELECT.
         Cursor[] cursors = new Cursor[4];
         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00J12;
            // Each entry gives a parameter name, a GXType and two size numbers, listed in the same
            // order as the ? markers of its statement.
            prmP00J12 = new Object[] {
            new Object[] {"SesEndDate",GXType.DateTime,10,5} ,
            new Object[] {"SesSts",GXType.Char,1,0} ,
            new Object[] {"AV12SessionRepId",GXType.Int32,9,0} ,
            new Object[] {"AV14Token",GXType.Char,120,0}
            };
            Object[] prmP00J13;
            prmP00J13 = new Object[] {
            new Object[] {"AV15UserGUID",GXType.Char,40,0} ,
            new Object[] {"AV11ParentToken",GXType.Char,120,0}
            };
            Object[] prmP00J14;
            prmP00J14 = new Object[] {
            new Object[] {"SesEndDate",GXType.DateTime,10,5} ,
            new Object[] {"SesSts",GXType.Char,1,0} ,
            new Object[] {"AV10ParentRepId",GXType.Int32,9,0} ,
            new Object[] {"AV11ParentToken",GXType.Char,120,0} ,
            new Object[] {"AV15UserGUID",GXType.Char,40,0}
            };
            Object[] prmP00J15;
            prmP00J15 = new Object[] {
            new Object[] {"SesEndDate",GXType.DateTime,10,5} ,
            new Object[] {"SesSts",GXType.Char,1,0} ,
            new Object[] {"AV15UserGUID",GXType.Char,40,0} ,
            new Object[] {"AV11ParentToken",GXType.Char,120,0}
            };
            // Cursor 0 matches on repository id and token only, and cursor 2 adds the user GUID.
            // Cursor 3 matches user GUID and external token but touches only rows with status 'A'
            // and SesType 1, which may be several rows. The SELECT returns at most one row.
            def = new CursorDef[] {
                new CursorDef("P00J12", "UPDATE gam.Session SET SesEndDate=?, SesSts=?  WHERE RepId = ? and SesToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, prmP00J12)
               ,new CursorDef("P00J13", "SELECT UserGUID, SesToken, RepId FROM gam.Session WHERE (UserGUID = ?) AND (SesToken = ?) ORDER BY UserGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, true, this, prmP00J13,1, 0,false, true )
               ,new CursorDef("P00J14", "UPDATE gam.Session SET SesEndDate=?, SesSts=?  WHERE (RepId = ? and SesToken = ?) AND (UserGUID = ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, prmP00J14)
               ,new CursorDef("P00J15", "UPDATE gam.Session SET SesEndDate=?, SesSts=?  WHERE (UserGUID = ?) AND (SesExtToken = ?) AND (SesSts = 'A') AND (SesType = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, prmP00J15)
            };
         }
      }

      /// <summary>
      /// Only cursor 1 returns rows. Its buffers receive UserGUID, that column's null flag,
      /// SesToken and RepId, with 1-based column numbers and strings read at widths 40 and 120.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 120);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  break;
         }
      }

      /// <summary>
      /// Each case binds parms in placeholder order, starting at position 1. The casts need a
      /// DateTime, strings and an int in exactly those slots, or an InvalidCastException is thrown.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  return;
               case 3 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
         }
      }

      /// <summary>
      /// Data store these cursors run against.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM" ;
      }

   }

}
