/*
 * Clears the OTP lockout state of a user by setting the daily code count, failed attempt count and
 * locked flag of its User row to zero. The repository settings are loaded first, and any error
 * there ends the run. Then the user must be identified by GUID and must exist in the User table.
 * Only when no error has been collected is the update issued and the smart cache told that User
 * changed. userunblockotpcodes__default supplies the select and update cursors that pr_default
 * runs by index. isOK turns true once the user row is found, and errors come back as a collection.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class userunblockotpcodes : GXProcedure
	{
      private bool aP1_isOK ;
      private IDataStoreProvider pr_default ;
		private SdtUserSDT AV14User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private short AV17GXLvl21 ;
		private string A286UserGUID ;
      private DateTime AV16Now ;
      private bool AV12isOK ;
      private bool AV15UnblockTimeout ;
      private bool n1143UserOTPDailyNumberCodes ;
      private bool n1149UserOTPFailedAttempts ;
      private bool n1140UserOTPNumberLocked ;
      private string[] P00PK2_A286UserGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV10Error ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;

      /// <summary>
      /// Both data store names are looked up; the helper's getDataStoreName returns GAM for the
      /// cursors.
      /// </summary>
      public userunblockotpcodes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public userunblockotpcodes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the errors; isOK still comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The out parameter replaces the error collection made in execute and initialize. So any
         // error here stops the run early, with isOK still false and no trace output.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "==+UserUnblockOTPCodes ====== START ---");
            context.StatusMessage( "GAMTrace-" + "Parm1:" + StringUtil.Trim( AV14User.gxTpr_Guid));
         }
         // Error 5 is added when the GUID is blank but a name is given. When both are blank, no
         // error is added and the lookup below runs with the blank GUID.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Name)) && ( StringUtil.StrCmp(AV14User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            AV10Error = new SdtErrorSDT(context) ;
            AV10Error.gxTpr_Code = 5;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV11Errors.Count == 0 )
         {
            // AV17GXLvl21 records whether P00PK2 returned a row. The loop runs until the status
            // reads 101 and breaks after the first row, since one match is enough.
            AV17GXLvl21 = 0;
            /* Using cursor P00PK2 */
            pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00PK2_A286UserGUID[0] ;
               AV17GXLvl21 = 1;
               AV12isOK = true;
               break;
            }
            pr_default.close(0);
            // Error 7: no User row has this GUID, which also skips the update below.
            if ( AV17GXLvl21 == 0 )
            {
               AV10Error = new SdtErrorSDT(context) ;
               AV10Error.gxTpr_Code = 7;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
         }
         if ( AV11Errors.Count == 0 )
         {
            if ( AV15UnblockTimeout )
            {
               AV16Now = DateTimeUtil.Now( context);
            }
            else
            {
               AV16Now = DateTime.MinValue;
            }
            /*
               UPDATE RECORD ON TABLE User

            */
            n1143UserOTPDailyNumberCodes = false ;
            n1149UserOTPFailedAttempts = false ;
            n1140UserOTPNumberLocked = false ;
            // Cursor 1 is P00PK3, which sets UserOTPDailyNumberCodes, UserOTPFailedAttempts and
            // UserOTPNumberLocked to 0 for the GUID. SetUpdated then tells the smart cache that
            // the User table changed.
            pr_default.execute(1, new Object[] {AV14User.gxTpr_Guid});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("User") ;
         }
         // Tracing runs on both success and validation failure, reporting the error list as JSON
         // along with isOK.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "&Errors:" + AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-" + "&isOK:" + StringUtil.BoolToStr( AV12isOK));
            context.StatusMessage( "GAMTrace-" + "==++-UserUnblockOTPCodes ====== END !!!");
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
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Error = new SdtErrorSDT(context);
         P00PK2_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         AV16Now = (DateTime)(DateTime.MinValue);
         // Buffer arrays are given per cursor index: cursor 0 writes its UserGUID column into
         // P00PK2_A286UserGUID[0], and update cursor 1 returns nothing.
         pr_default = new DataStoreProvider(context, new userunblockotpcodes__default(),
            new Object[][] {
                new Object[] {
               P00PK2_A286UserGUID
               }
               , new Object[] {
               }
            }
         );
      }

	}

   public class userunblockotpcodes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array order matches the indexes passed to pr_default.execute: 0 is the select and 1 is the
      /// update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00PK2;
          // Both cursors bind the GUID as a 40-character Char, the same width that getResults
          // reads back.
          prmP00PK2 = new Object[] {
          new ParDef("AV14User__Guid",GXType.Char,40,0){ChkEmpty=true}
          };
          Object[] prmP00PK3;
          prmP00PK3 = new Object[] {
          new ParDef("AV14User__Guid",GXType.Char,40,0){ChkEmpty=true}
          };
          def= new CursorDef[] {
              new CursorDef("P00PK2", "SELECT UserGUID FROM \"User\" WHERE UserGUID = :AV14User__Guid ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00PK3", "UPDATE \"User\" SET UserOTPDailyNumberCodes=0, UserOTPFailedAttempts=0, UserOTPNumberLocked=0  WHERE UserGUID = :AV14User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PK3)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 yields rows. Column 1 is read as a string of up to 40 characters into the
    /// first slot of the first buffer.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
