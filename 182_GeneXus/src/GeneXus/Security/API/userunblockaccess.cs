/*
 * Clears the blocked state of a GAM user identified by GUID. ExecutePrivate first loads the
 * repository cache and connection, then checks the GUID and name in the supplied user SDT. Next it
 * confirms through cursor P00SY2 that a User row with that GUID exists, and then runs update
 * cursor P00SY3 to reset the block and failed-login fields. Errors build up in AV11Errors, and
 * each step runs only while that collection is empty. isOK is set only when the row is found.
 * userunblockaccess__default defines the two cursors for the "GAM" data store, and their positions
 * match the indices passed to pr_default.execute.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class userunblockaccess : GXProcedure
   {
      public userunblockaccess( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         // The two stores are looked up under differently cased names, "GAM" and "Gam".
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public userunblockaccess( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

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
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The repository cache also holds the tracing switch and the anonymous-user GUID used
         // below. Because AV11Errors is an out argument here, any error reported by this call ends
         // the run right away, with isOK left false.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserUnblockAccess ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV14User.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV13KillLiveSessions)) ;
         }
         // Error 5 is added when the GUID is blank, a name is given, and the blank GUID differs
         // from the repository's anonymous-user GUID. If both the GUID and the name are blank, no
         // error is added here and the lookup below runs.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Name)) && ( StringUtil.StrCmp(AV14User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 5;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV11Errors.Count == 0 )
         {
            // AV18GXLvl22 works as a found flag: 0 means no row was read, and 1 means the GUID
            // exists.
            AV18GXLvl22 = 0;
            /* Using cursor P00SY2 */
            pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid});
            // The loop keeps going while the cursor status is not 101, but it breaks after the
            // first row, so at most one row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00SY2_A286UserGUID[0];
               AV18GXLvl22 = 1;
               AV12isOK = true;
               break;
            }
            pr_default.close(0);
            // When no User row matches the GUID, error 7 is recorded and the update below is
            // skipped.
            if ( AV18GXLvl22 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 7;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
               AV11Errors.Add(AV10Error, 0);
            }
         }
         if ( AV11Errors.Count == 0 )
         {
            // Both nullable date parameters take DateTime.MinValue with their null flags set to
            // false, so the columns are written as that minimum date, not as NULL. The parameter
            // list pairs each null flag with its value, followed by the GUID. UserIsBlk and
            // UserFailedLoginAttempts are set to 0 inside the SQL itself.
            AV17UserBlkLastDate = DateTime.MinValue;
            n546UserBlkLastDate = false;
            n1155UserLastFailedLoginAttempt = false;
            n1141UserFailedLoginAttempts = false;
            /* Using cursor P00SY3 */
            pr_default.execute(1, new Object[] {n546UserBlkLastDate, AV17UserBlkLastDate, n1155UserLastFailedLoginAttempt, AV17UserBlkLastDate, AV14User.gxTpr_Guid});
            pr_default.close(1);
            // The User table is marked as changed in the smart cache so that its cached reads are
            // not reused after this update.
            pr_default.SmartCacheProvider.SetUpdated("User") ;
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-UserBlock - UserIsBlk: False") ;
            }
         }
         // This closing trace runs on every path that gets past the repository lookup, whether the
         // unblock succeeded or not.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV12isOK)) ;
            context.StatusMessage( "GAMTrace-==++-UserUnblockAccess ====== END !!!") ;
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
         P00SY2_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         AV17UserBlkLastDate = DateTime.MinValue;
         A546UserBlkLastDate = DateTime.MinValue;
         A1155UserLastFailedLoginAttempt = DateTime.MinValue;
         // Each inner array holds the result buffers for the cursor with the same index. Cursor 0
         // fills P00SY2_A286UserGUID, and cursor 1 is an update, so it has none.
         pr_default = new DataStoreProvider(context, new userunblockaccess__default(),
            new Object[][] {
                new Object[] {
               P00SY2_A286UserGUID
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV18GXLvl22 ;
      private string A286UserGUID ;
      private DateTime AV17UserBlkLastDate ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A1155UserLastFailedLoginAttempt ;
      private bool AV12isOK ;
      private bool AV13KillLiveSessions ;
      private bool n546UserBlkLastDate ;
      private bool n1155UserLastFailedLoginAttempt ;
      private bool n1141UserFailedLoginAttempts ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV14User ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV10Error ;
      private IDataStoreProvider pr_default ;
      private string[] P00SY2_A286UserGUID ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Supplies the cursor definitions, the result mapping and the data store name that pr_default
   /// uses.
   /// </summary>
   public class userunblockaccess__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order fixes the indices: 0 is the SELECT cursor and 1 is the UPDATE cursor,
         // matching pr_default.execute(0) and execute(1).
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// def is static, so it is shared by every instance and built only on the first call to
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP00SY2;
            // The GUID parameter is declared as NVarChar(40) with ChkEmpty set, the same width
            // that getResults reads back.
            prmP00SY2 = new Object[] {
            new ParDef("AV14User__Guid",GXType.NVarChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmP00SY3;
            prmP00SY3 = new Object[] {
            new ParDef("UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("AV14User__Guid",GXType.NVarChar,40,0){ChkEmpty=true}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00SY2", "SELECT UserGUID FROM \"User\" WHERE UserGUID = :AV14User__Guid ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SY2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00SY3", "UPDATE \"User\" SET UserBlkLastDate=:UserBlkLastDate, UserIsBlk=0, UserLastFailedLoginAttempt=:UserLastFailedLoginAttempt, UserFailedLoginAttempts=0  WHERE UserGUID = :AV14User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SY3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // For cursor 0, column 1 is read as a string of up to 40 characters into the first
               // slot of the buffer registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // This is the name of the data store the cursors run against.
         return "GAM";
      }

   }

}
