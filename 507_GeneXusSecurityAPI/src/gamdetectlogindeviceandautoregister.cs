/*
 * Decides whether the user in the current session is an existing auto-registered device user and,
 * if so, reports that user's GUID. ExecutePrivate looks further only when the session Type is 3
 * and the session user is flagged as auto-registered. In that case it runs one parameterized
 * query, through the companion helper class, for a USER row with that GUID and USERISDEVICE = 1.
 * If a row is found, UserExist is set and the session GUID is copied both into the GUID output and
 * into the user passed by reference. Otherwise the user comes back unchanged, with an empty GUID
 * and UserExist false.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;

   public class gamdetectlogindeviceandautoregister : GXProcedure
   {
      public gamdetectlogindeviceandautoregister( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both stores are fetched here, but the query itself runs through pr_default, which
         // initialize builds.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamdetectlogindeviceandautoregister( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtSessionSDT aP1_Session ,
                           ref SdtUserSDT aP2_User ,
                           out String aP3_UserGUID ,
                           out bool aP4_UserExist )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9Session = aP1_Session;
         this.AV12User = aP2_User;
         // The outputs start empty and false, so nothing from a previous run survives when the
         // lookup is skipped.
         this.AV13UserGUID = "" ;
         this.AV11UserExist = false ;
         initialize();
         ExecuteImpl();
         aP2_User=this.AV12User;
         aP3_UserGUID=this.AV13UserGUID;
         aP4_UserExist=this.AV11UserExist;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtSessionSDT aP1_Session ,
                              ref SdtUserSDT aP2_User ,
                              out String aP3_UserGUID )
      {
         // aP4_UserExist is a throwaway field, and the flag comes back as the return value. The
         // user and the GUID still flow through the ref and out parameters.
         execute(aP0_CacheRepository, aP1_Session, ref aP2_User, out aP3_UserGUID, out aP4_UserExist);
         return AV11UserExist ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtSessionSDT aP1_Session ,
                                 ref SdtUserSDT aP2_User ,
                                 out String aP3_UserGUID ,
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
         // Any positive Enabletracing value turns on the status messages. These include the
         // repository id and the whole session written as JSON.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMDetectLoginDeviceAndAutoRegister ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:" + AV9Session.ToJSonString(false, true));
         }
         AV11UserExist = false;
         // Only sessions of Type 3 reach the lookup. Every other type leaves UserExist false and
         // the GUID empty.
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
               // The loop continues while the cursor status is not 101. It breaks on the first
               // row, so at most one row is consumed.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1040UserIsDevice = P00M32_A1040UserIsDevice[0];
                  A286UserGUID = P00M32_A286UserGUID[0];
                  if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMDetectLoginDeviceAndAutoRegister AutoRegistered User GUID:" + StringUtil.Trim( AV9Session.gxTpr_User.gxTpr_Guid));
                  }
                  AV11UserExist = true;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // The cursor is closed here whether or not a row was found.
               pr_default.close(0);
               if ( AV11UserExist )
               {
                  // The GUID is taken from the session rather than from the row. The two are
                  // equal, because the query filtered on this GUID.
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
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13UserGUID = "";
         // These single-element arrays are the buffers that getResults writes row values into.
         // Their order must match the column order of the SELECT.
         P00M32_A1040UserIsDevice = new bool[] {false} ;
         P00M32_A286UserGUID = new String[] {""} ;
         A286UserGUID = "";
         // The outer array is indexed by cursor, so the first inner array belongs to cursor 0, the
         // only cursor the helper defines.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamdetectlogindeviceandautoregister__default(),
            new Object[][] {
                new Object[] {
               P00M32_A1040UserIsDevice, P00M32_A286UserGUID
               }
            }
         );
      }

      private bool A1040UserIsDevice ;
      private String AV13UserGUID ;
      private String A286UserGUID ;
      private bool AV11UserExist ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV9Session ;
      private SdtUserSDT AV12User ;
      private SdtUserSDT aP2_User ;
      private IDataStoreProvider pr_default ;
      private bool[] P00M32_A1040UserIsDevice ;
      private String[] P00M32_A286UserGUID ;
      private String aP3_UserGUID ;
      private bool aP4_UserExist ;
   }

   /// <summary>
   /// Supplies the one query used above: a lookup of a device user by GUID on the "GAM" data store.
   /// The definition is built once and returned as cursor 0.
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
    /// The field is static, so the definition is created on the first getCursors call and shared by
    /// all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The single parameter is a 40-character Char, bound to the ? in the WHERE clause.
          Object[] prmP00M32 = new Object[] {
          new ParDef("?AV9Session__User__Guid",GXType.Char,40,0)
          } ;
          def = new CursorDef[] {
              new CursorDef("P00M32", "SELECT \"USERISDEVICE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERGUID\" = ?) AND (\"USERISDEVICE\" = 1) ORDER BY \"USERGUID\" ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M32,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a bool and column 2 as a string of up to 40 characters,
             // matching the SELECT order and the buffer order set in initialize.
             case 0 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                return;
       }
    }

    public override String getDataStoreName( )
    {
       return "GAM";
    }

    public gamdetectlogindeviceandautoregister__default(  ) : base()
    {
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter rslt ,
                                         Object[] parms )
    {
       // Binding is delegated to the base class.
       base.setParameters(cursor, rslt, parms);
    }

 }
}
