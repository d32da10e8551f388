/*
 * Holds the data-access definitions for activating a user in the "GAM" data store. There are four
 * cursors on the "User" table. Cursor 0 selects the users in a given namespace that have a given
 * activation key, leaves out the anonymous user's GUID, and locks the rows for update. Cursors 1
 * to 3 run the same UPDATE, which sets the active flag, the activation date and the deleted flag
 * for one UserGUID. The definitions are built once into a static array and shared by every
 * instance. getResults unpacks the selected columns into the caller's buffers.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Search;
   using GeneXus.Storage;

   public class repositoryactivateuser__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// This array is shared across instances. cursorDefinitions fills it on first use, and its
      /// position order is the cursor number.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // The definitions must exist before the array is indexed below.
         cursorDefinitions();
         // Array position is the cursor number used by getResults and by the caller: 0 for the
         // select, 1 to 3 for the updates.
         Cursor[] cursors = new Cursor[4];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only while the static array is still null, and later calls
         // reuse them.
         if (def == null )
         {
            Object[] prmP002G2;
            // The parameters bind in the order of their placeholders. Their lengths of 40, 60 and
            // 254 match the lengths getResults reads for UserGUID, UserNameSpace and UserActKey.
            prmP002G2 = new Object[] {
            new ParDef("AV12Cach_1Anonymoususerguid",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AV12Cach_2Namespace",GXType.NChar,60,0){ChkEmpty=true} ,
            new ParDef("AV21ActivationKey",GXType.LongVarChar,254,0){ChkEmpty=true}
            };
            Object[] prmP002G3;
            // The order follows the SET list and then the WHERE key. UserActDate is marked
            // Nullable, so the activation date can be bound as null.
            prmP002G3 = new Object[] {
            new ParDef("UserIsAct",GXType.Boolean,4,0) ,
            new ParDef("UserActDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserIsDlt",GXType.Boolean,4,0) ,
            new ParDef("UserGUID",GXType.LongVarChar,40,0){ChkEmpty=true}
            };
            Object[] prmP002G4;
            prmP002G4 = new Object[] {
            new ParDef("UserIsAct",GXType.Boolean,4,0) ,
            new ParDef("UserActDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserIsDlt",GXType.Boolean,4,0) ,
            new ParDef("UserGUID",GXType.LongVarChar,40,0){ChkEmpty=true}
            };
            Object[] prmP002G5;
            prmP002G5 = new Object[] {
            new ParDef("UserIsAct",GXType.Boolean,4,0) ,
            new ParDef("UserActDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserIsDlt",GXType.Boolean,4,0) ,
            new ParDef("UserGUID",GXType.LongVarChar,40,0){ChkEmpty=true}
            };
            // FOR UPDATE OF the three updated columns locks the matching rows. With NOWAIT the
            // select fails instead of blocking when another transaction already holds them.
            def= new CursorDef[] {
                new CursorDef("P002G2", "SELECT UserGUID, UserActKey, UserNameSpace, UserIsAct, UserCreDate, UserActDate, UserAutTypeName, UserName, UserIsDlt FROM \"User\" WHERE (UserGUID <> :AV12Cach_1Anonymoususerguid) AND (UserNameSpace = :AV12Cach_2Namespace) AND (UserActKey = :AV21ActivationKey) ORDER BY UserGUID  FOR UPDATE OF UserIsAct, UserActDate, UserIsDlt NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002G3", "UPDATE \"User\" SET UserIsAct=:UserIsAct, UserActDate=:UserActDate, UserIsDlt=:UserIsDlt  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G3)
               ,new CursorDef("P002G4", "UPDATE \"User\" SET UserIsAct=:UserIsAct, UserActDate=:UserActDate, UserIsDlt=:UserIsDlt  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G4)
               ,new CursorDef("P002G5", "UPDATE \"User\" SET UserIsAct=:UserIsAct, UserActDate=:UserActDate, UserIsDlt=:UserIsDlt  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G5)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The nine selected columns fill twelve buffer slots. Each of UserActKey,
               // UserCreDate and UserActDate gets a value slot followed by its wasNull flag. For
               // example, UserActKey goes to buf[1] and its null flag to buf[2]. Column numbers
               // follow the SELECT list, so 5 is UserCreDate and 6 is UserActDate.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[4])[0] = rslt.getBool(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 60);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.getBool(9);
                  // Other cursor numbers leave the buffers untouched, which is why only the select
                  // is unpacked here.
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Names the data store whose connection runs all four cursors.
         return "GAM";
      }

   }

}
