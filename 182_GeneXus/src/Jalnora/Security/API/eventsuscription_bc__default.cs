// Written from its caller: eventsuscription_bc.cs beside it (written from SdtEventSuscription and 182's
// eventsubscriptionapi, as no part holds it), which runs cursors 0 to 6 with the values it passes, in the order of each
// statement's markers, and reads cursors 0 and 4 into the buffers it lists. The tables and columns are those of 705's
// reorganization (EventSuscription, EventSuscriptionProp); the statements in the form of role_bc__default.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursors of an event subscription's business component: the subscription by its key, its insert, update and
   /// delete, and its properties read, inserted and deleted.
   /// </summary>
   public class eventsuscription_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmKey;
            prmKey = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"EveSusId",GXType.NChar,40,0}
            } ;
            Object[] prmP00ES2;
            prmP00ES2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"EveSusId",GXType.NChar,40,0}
            ,new Object[] {"EveSusDsc",GXType.NChar,254,0}
            ,new Object[] {"EveSusStatus",GXType.NChar,1,0}
            ,new Object[] {"EveSusEntity",GXType.NChar,60,0}
            ,new Object[] {"EveSusAction",GXType.NChar,20,0}
            ,new Object[] {"EveSusClassName",GXType.NChar,60,0}
            ,new Object[] {"EveSusFileName",GXType.NChar,254,0}
            ,new Object[] {"EveSusMethodName",GXType.NChar,60,0}
            ,new Object[] {"EveSusCreDate",GXType.DateTime,10,5}
            ,new Object[] {"EveSusCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"EveSusUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"EveSusUpdUser",GXType.NVarChar,250,0}
            } ;
            Object[] prmP00ES3;
            prmP00ES3 = new Object[] {
new Object[] {"EveSusDsc",GXType.NChar,254,0}
            ,new Object[] {"EveSusStatus",GXType.NChar,1,0}
            ,new Object[] {"EveSusEntity",GXType.NChar,60,0}
            ,new Object[] {"EveSusAction",GXType.NChar,20,0}
            ,new Object[] {"EveSusClassName",GXType.NChar,60,0}
            ,new Object[] {"EveSusFileName",GXType.NChar,254,0}
            ,new Object[] {"EveSusMethodName",GXType.NChar,60,0}
            ,new Object[] {"EveSusUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"EveSusUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"EveSusId",GXType.NChar,40,0}
            } ;
            Object[] prmP00ES7;
            prmP00ES7 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"EveSusId",GXType.NChar,40,0}
            ,new Object[] {"EveSusPropId",GXType.NChar,60,0}
            ,new Object[] {"EveSusPropToken",GXType.NChar,40,0}
            ,new Object[] {"EveSusPropValue",GXType.NVarChar,400,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00ES1", "SELECT EveSusDsc, EveSusStatus, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusMethodName, EveSusCreDate, EveSusCreUser, EveSusUpdDate, EveSusUpdUser FROM gam.EventSuscription WHERE RepId = ? AND EveSusId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1,0,false,true )
               ,new CursorDef("P00ES2", "INSERT INTO gam.EventSuscription(RepId, EveSusId, EveSusDsc, EveSusStatus, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusMethodName, EveSusCreDate, EveSusCreUser, EveSusUpdDate, EveSusUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00ES2)
               ,new CursorDef("P00ES3", "UPDATE gam.EventSuscription SET EveSusDsc=?, EveSusStatus=?, EveSusEntity=?, EveSusAction=?, EveSusClassName=?, EveSusFileName=?, EveSusMethodName=?, EveSusUpdDate=?, EveSusUpdUser=?  WHERE RepId = ? AND EveSusId = ?", GxErrorMask.GX_NOMASK,prmP00ES3)
               ,new CursorDef("P00ES4", "DELETE FROM gam.EventSuscription WHERE RepId = ? AND EveSusId = ?", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("P00ES5", "SELECT EveSusPropId, EveSusPropToken, EveSusPropValue FROM gam.EventSuscriptionProp WHERE RepId = ? AND EveSusId = ? ORDER BY EveSusPropId, EveSusPropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100,0,false,false )
               ,new CursorDef("P00ES6", "DELETE FROM gam.EventSuscriptionProp WHERE RepId = ? AND EveSusId = ?", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("P00ES7", "INSERT INTO gam.EventSuscriptionProp(RepId, EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00ES7)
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 60);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((string[]) buf[6])[0] = rslt.getString(7, 60);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

      /// <summary>Every cursor takes its values in the order of its statement's markers.</summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            if ( parms[i] is DateTime )
            {
               stmt.SetParameterDatetime(i+1, (DateTime)parms[i]);
            }
            else
            {
               stmt.SetParameter(i+1, parms[i]);
            }
         }
      }

   }

}
