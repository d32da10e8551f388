/*
 * Decides whether a login session belongs to an auto-registered device user already stored in the
 * GAM data store, and if so reports that user's GUID. ExecutePrivate does the lookup only when the
 * session Type is 3 and the session user is flagged as auto-registered. It then runs cursor 0,
 * which the helper class below defines as a SELECT on the User table filtered by GUID and
 * UserIsDevice = 1. The helper supplies the SQL and copies each row's columns into the buffer
 * arrays created in initialize. When the cache repository enables tracing, inputs and results are
 * written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Message;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamdetectlogindeviceandautoregister : GXProcedure
   {
      public gamdetectlogindeviceandautoregister( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public gamdetectlogindeviceandautoregister( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtSessionSDT aP1_Session ,
                           ref SdtUserSDT aP2_User ,
                           out string aP3_UserGUID ,
                           out bool aP4_UserExist )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9Session = aP1_Session;
         // The user object is passed by ref and written back after execution. Its Guid is changed
         // only when a matching device user is found.
         this.AV12User = aP2_User;
         this.AV13UserGUID = "" ;
         this.AV11UserExist = false ;
         initialize();
         ExecutePrivate();
         aP2_User=this.AV12User;
         aP3_UserGUID=this.AV13UserGUID;
         aP4_UserExist=this.AV11UserExist;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtSessionSDT aP1_Session ,
                              ref SdtUserSDT aP2_User ,
                              out string aP3_UserGUID )
      {
         execute(aP0_CacheRepository, aP1_Session, ref aP2_User, out aP3_UserGUID, out aP4_UserExist);
         return AV11UserExist ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtSessionSDT aP1_Session ,
                                 ref SdtUserSDT aP2_User ,
                                 out string aP3_UserGUID ,
                                 out bool aP4_UserExist )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9Session = aP1_Session;
         this.AV12User = aP2_User;
         this.AV13UserGUID = "" ;
         this.AV11UserExist = false ;
         SubmitImpl();
         aP2_User=this.AV12User;
         aP3_UserGUID=this.AV13UserGUID;
         aP4_UserExist=this.AV11UserExist;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is on for any Enabletracing value above zero, and every trace block below uses
         // the same test.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMDetectLoginDeviceAndAutoRegister ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:" + AV9Session.ToJSonString(false, true));
         }
         AV11UserExist = false;
         // Any other session Type skips the lookup, leaving UserExist false and UserGUID empty.
         if ( AV9Session.gxTpr_Type == 3 )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMDetectLoginDeviceAndAutoRegister &isFromDevice: True  -  IsAutoRegisteredUser: " + StringUtil.BoolToStr( AV9Session.gxTpr_User.gxTpr_Isautoregistereduser));
            }
            if ( AV9Session.gxTpr_User.gxTpr_Isautoregistereduser )
            {
               /* Using cursor P00M32 */
               pr_default.execute(0, new Object[] {AV9Session.gxTpr_User.gxTpr_Guid});
               // The loop body breaks on its first pass, so at most one row is read. Finding any
               // row at all is what sets UserExist.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1040UserIsDevice = P00M32_A1040UserIsDevice[0];
                  A286UserGUID = P00M32_A286UserGUID[0];
                  if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMDetectLoginDeviceAndAutoRegister AutoRegistered User GUID:" + StringUtil.Trim( AV9Session.gxTpr_User.gxTpr_Guid));
                  }
                  AV11UserExist = true;
                  if (true) break;
               }
               // Closing cursor 0 right after the loop releases it even though the loop stopped
               // early.
               pr_default.close(0);
               if ( AV11UserExist )
               {
                  // The GUID copied out is the session's own value, not the one read from the row.
                  // It is also written into the ref user, so the caller sees it on both outputs.
                  AV13UserGUID = AV9Session.gxTpr_User.gxTpr_Guid;
                  AV12User.gxTpr_Guid = AV13UserGUID;
               }
            }
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&User:" + AV12User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&UserGUID:" + AV13UserGUID);
            context.StatusMessage( "GAMTrace-&UserExist:" + StringUtil.BoolToStr( AV11UserExist));
            context.StatusMessage( "GAMTrace-==++-GAMDetectLoginDeviceAndAutoRegister ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13UserGUID = "";
         // These single-element buffers are filled by the provider for cursor 0. Their order in
         // the array passed below must match buf[0] and buf[1] in getResults.
         P00M32_A1040UserIsDevice = new bool[] {false} ;
         P00M32_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         // The provider pairs this procedure with its helper, so cursor 0 here is the first
         // definition the helper builds.
         pr_default = new DataStoreProvider(context, new gamdetectlogindeviceandautoregister__default(),
            new Object[][] {
                new Object[] {
               P00M32_A1040UserIsDevice, P00M32_A286UserGUID
               }
            }
         );
      }

      private string AV13UserGUID ;
      private string A286UserGUID ;
      private bool AV11UserExist ;
      private bool A1040UserIsDevice ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV9Session ;
      private SdtUserSDT AV12User ;
      private IDataStoreProvider pr_default ;
      private bool[] P00M32_A1040UserIsDevice ;
      private string[] P00M32_A286UserGUID ;
      private string aP3_UserGUID ;
      private bool aP4_UserExist ;
      private SdtUserSDT aP2_User ;
   }

   /// <summary>
   /// Supplies the cursor definition and the result mapping that DataStoreProvider uses for this
   /// procedure's single query.
   /// </summary>
   public class gamdetectlogindeviceandautoregister__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// This field is static, so the definitions are built on the first getCursors call and reused
      /// by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           Object[] prmP00M32 ;
           // The GUID parameter is bound as a 40-character Char, matching the 40-character read of
           // UserGUID in getResults.
           prmP00M32 = new Object[] {
           new ParDef("AV9Session__User__Guid",GXType.Char,40,0){ChkEmpty=true}
           } ;
           Object[] cmdBufferP00M32;
           cmdBufferP00M32=new Object[] {"SELECT UserIsDevice, UserGUID FROM \"User\" WHERE (UserGUID = :AV9Session__User__Guid) AND (UserIsDevice = 1) ORDER BY UserGUID "} ;
           def= new CursorDef[] {
               new CursorDef("P00M32", cmdBufferP00M32[0], false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M32, 1, GxCacheFrequency.OFF ,false,true )
              };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 maps to the bool buffer and column 2 to the string buffer, which is read
               // as up to 40 characters.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Ties this helper to the data store named GAM, the same name the procedure's
         // constructors look up.
         return "GAM";
      }

   }

}
