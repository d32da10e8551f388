/*
 * Defines the single statement behind a GAM session-revocation procedure. It updates the Session
 * table so that a user's sessions are marked as ended by another login, get status R and the given
 * end date, and have their OTP blanked. Only rows with status T that match the repository,
 * application, authentication type name and user GUID change.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class gamotprevokecodesindb__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the definitions once into a static array shared by all instances; getCursors wraps
      /// its one entry in an UpdateCursor.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PB2 ;
            prmP00PB2 = new Object[] {
            new ParDef("SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV8Application__Id",GXType.Number,12,0) ,
            new ParDef("AV9AuthenticationTypeName",GXType.Byte,60,0){ ChkEmpty=true} ,
            new ParDef("AV12User__Guid",GXType.NVarChar,40,0){ ChkEmpty=true}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00PB2", "UPDATE \"Session\" SET SesEndedByOtherLogin=1, SesSts='R', SesEndDate=:SesEndDate, SesOTP=''  WHERE RepId = :AV10CacheRepository__Id and SesAppId = :AV8Application__Id and SesAutTypeName = :AV9AuthenticationTypeName and UserGUID = :AV12User__Guid and SesSts = N'T'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00PB2)
            };
         }
      }

      /// <summary>
      /// An update returns no rows, so there is nothing to copy out.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def ;
   }

}
