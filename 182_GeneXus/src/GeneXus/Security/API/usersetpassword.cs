/*
 * Sets a new password for one user in the GAM data store. execute copies the user, the new
 * password and a fresh error list into fields, then ExecutePrivate loads the cached repository,
 * rejects an empty or anonymous user GUID, checks that the user's authentication type is valid and
 * of type GAMLocal, and calls S111. S111 reads the user row with a locking SELECT, validates the
 * new password against the password policy, hashes it and writes the row back through the update
 * cursor, setting isOK only when no error was collected. Errors from every step gather in one
 * shared collection that callers receive, and cleanup runs on each exit path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   public class usersetpassword : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public usersetpassword( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public usersetpassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           string aP1_UserPasswordNew ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         // Inputs are copied into fields because ExecutePrivate and S111 take no parameters and
         // read everything from instance state.
         this.AV19User = aP0_User;
         this.AV25UserPasswordNew = aP1_UserPasswordNew;
         this.AV14isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize runs after the assignments above and creates a new AV12Errors, replacing the
         // collection just built here; isOK and the user and password fields keep their values.
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV14isOK;
         aP3_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_UserPasswordNew ,
                                                       out bool aP2_isOK )
      {
         // Passes the aP3_Errors field as the out target, then returns AV12Errors, which holds the
         // same collection once execute has finished.
         execute(aP0_User, aP1_UserPasswordNew, out aP2_isOK, out aP3_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_UserPasswordNew ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV19User = aP0_User;
         this.AV25UserPasswordNew = aP1_UserPasswordNew;
         this.AV14isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Same inputs as execute, but execution is handed to SubmitImpl instead of calling
         // initialize and ExecutePrivate directly here.
         SubmitImpl();
         aP2_isOK=this.AV14isOK;
         aP3_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV14isOK = false ;
         // Fills the cached repository (namespace, anonymous user GUID, authentication settings)
         // that later steps read, and may replace AV12Errors with any errors it reports.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         // Without a repository none of the later checks can run, so any error here ends the
         // procedure with isOK still false.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         // An empty or blank GUID, or the repository's anonymous user GUID, goes to the else
         // branch and yields error code 8; only a real user continues.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // GXt_char1 is a scratch variable passed by ref, so the validator may rewrite the
            // authentication type name, and the result is copied back into the user object.
            GXt_char1 = AV19User.gxTpr_Authenticationtypename;
            new gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository,  true, out  AV26MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV15isValidAuthType) ;
            AV19User.gxTpr_Authenticationtypename = GXt_char1;
            if ( AV15isValidAuthType )
            {
               // Only the GAMLocal type keeps passwords in this data store; any other valid type
               // yields error code 35 and nothing is written.
               if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 35;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
               // The change-password mail goes out only when no error was collected; the call can
               // replace AV12Errors with the mail step's own errors.
               if ( AV12Errors.Count == 0 )
               {
                  new usersendemailwhenchangepassword(context ).execute(  AV19User, out  AV12Errors) ;
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 3;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 8;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      protected void S111( )
      {
         // returnInSub is reset on entry, so the check after the call in ExecutePrivate depends
         // only on this run of S111.
         returnInSub = false;
         AV27GXLvl55 = 0;
         /* Using cursor P008U2 */
         pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
         // The loop body runs at most once, because of the break after the update, so only the
         // first matching row is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1040UserIsDevice = P008U2_A1040UserIsDevice[0];
            A39UserIsDlt = P008U2_A39UserIsDlt[0];
            A437UserNameSpace = P008U2_A437UserNameSpace[0];
            A286UserGUID = P008U2_A286UserGUID[0];
            A53UserIsAct = P008U2_A53UserIsAct[0];
            A52UserDateLastChgPwd = P008U2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P008U2_n52UserDateLastChgPwd[0];
            A51UserPwd = P008U2_A51UserPwd[0];
            A1102UserPwdEncryption = P008U2_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = P008U2_n1102UserPwdEncryption[0];
            A256UserRecPwdKey = P008U2_A256UserRecPwdKey[0];
            n256UserRecPwdKey = P008U2_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = P008U2_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = P008U2_n500UserRecPwdKeyExp[0];
            // Marks that a row was found, so the check after the loop does not report error code
            // 8.
            AV27GXLvl55 = 1;
            if ( A53UserIsAct )
            {
               // Policy errors come back in AV13Errors2 and are appended to AV12Errors, so an
               // error already in the collection also blocks the change below.
               new gamvalidpasswordpolicy(context ).execute(  AV10CacheRepository, AV17SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV25UserPasswordNew,  A51UserPwd, out  AV13Errors2) ;
               new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
               if ( AV12Errors.Count == 0 )
               {
                  GXt_char1 = A51UserPwd;
                  // The stored hash is built from the trimmed user GUID joined with the trimmed
                  // new password, for example GUID "u1 " and password " p2" hash the text "u1p2".
                  new gamhash(context ).execute(  "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV25UserPasswordNew), out  GXt_char1) ;
                  A51UserPwd = GXt_char1;
                  // Each n flag is set false together with its value so the update writes the
                  // value rather than NULL.
                  A1102UserPwdEncryption = "sh5";
                  n1102UserPwdEncryption = false;
                  A52UserDateLastChgPwd = DateTimeUtil.Now( context);
                  n52UserDateLastChgPwd = false;
                  // Storing an empty recovery key and a minimum expiry date clears any pending
                  // password-recovery key once a new password is set.
                  A256UserRecPwdKey = "";
                  n256UserRecPwdKey = false;
                  A500UserRecPwdKeyExp = DateTime.MinValue;
                  n500UserRecPwdKeyExp = false;
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 26;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
            /* Using cursor P008U3 */
            pr_default.execute(1, new Object[] {n52UserDateLastChgPwd, A52UserDateLastChgPwd, A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, A286UserGUID});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("User") ;
            /* End For each line */
            break;
         }
         pr_default.close(0);
         // No row matched, so the same error code 8 as for an empty or anonymous GUID is reported.
         if ( AV27GXLvl55 == 0 )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 8;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         // isOK becomes true only here, after the update, and only with an empty error collection.
         if ( AV12Errors.Count == 0 )
         {
            AV14isOK = true;
         }
      }

      /// <summary>
      /// Runs on every exit path of ExecutePrivate; connections are closed only by an instance
      /// created with its own context.
      /// </summary>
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
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV26MasterAuthRepositoryGUID = "";
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV11Error = new SdtErrorSDT(context);
         P008U2_A1040UserIsDevice = new bool[] {false} ;
         P008U2_A39UserIsDlt = new bool[] {false} ;
         P008U2_A437UserNameSpace = new string[] {""} ;
         P008U2_A286UserGUID = new string[] {""} ;
         P008U2_A53UserIsAct = new bool[] {false} ;
         P008U2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P008U2_n52UserDateLastChgPwd = new bool[] {false} ;
         P008U2_A51UserPwd = new string[] {""} ;
         P008U2_A1102UserPwdEncryption = new string[] {""} ;
         P008U2_n1102UserPwdEncryption = new bool[] {false} ;
         P008U2_A256UserRecPwdKey = new string[] {""} ;
         P008U2_n256UserRecPwdKey = new bool[] {false} ;
         P008U2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         P008U2_n500UserRecPwdKeyExp = new bool[] {false} ;
         A437UserNameSpace = "";
         A286UserGUID = "";
         A52UserDateLastChgPwd = DateTime.MinValue;
         A51UserPwd = "";
         A1102UserPwdEncryption = "";
         A256UserRecPwdKey = "";
         A500UserRecPwdKeyExp = DateTime.MinValue;
         AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         GXt_char1 = "";
         // The arrays passed here are the buffers that getResults fills for cursor 0, in the same
         // order; cursor 1 is an update and returns no columns.
         pr_default = new DataStoreProvider(context, new usersetpassword__default(),
            new Object[][] {
                new Object[] {
               P008U2_A1040UserIsDevice, P008U2_A39UserIsDlt, P008U2_A437UserNameSpace, P008U2_A286UserGUID, P008U2_A53UserIsAct, P008U2_A52UserDateLastChgPwd, P008U2_n52UserDateLastChgPwd, P008U2_A51UserPwd, P008U2_A1102UserPwdEncryption, P008U2_n1102UserPwdEncryption,
               P008U2_A256UserRecPwdKey, P008U2_n256UserRecPwdKey, P008U2_A500UserRecPwdKeyExp, P008U2_n500UserRecPwdKeyExp
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 when the SELECT loop yields a row; stays 0 when the user was not found.
      /// </summary>
      private short AV27GXLvl55 ;
      private int AV17SecPolId ;
      private string AV25UserPasswordNew ;
      private string AV26MasterAuthRepositoryGUID ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string A51UserPwd ;
      private string A1102UserPwdEncryption ;
      private string A256UserRecPwdKey ;
      /// <summary>
      /// Scratch string shared by two calls: the authentication type name passed by ref, and the
      /// hash output.
      /// </summary>
      private string GXt_char1 ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A500UserRecPwdKeyExp ;
      private bool AV14isOK ;
      private bool AV15isValidAuthType ;
      private bool returnInSub ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private bool A53UserIsAct ;
      /// <summary>
      /// The n fields are true when the matching column was NULL in the row read, and decide
      /// whether the update writes NULL.
      /// </summary>
      private bool n52UserDateLastChgPwd ;
      private bool n1102UserPwdEncryption ;
      private bool n256UserRecPwdKey ;
      private bool n500UserRecPwdKeyExp ;
      /// <summary>
      /// dsGAM and dsDefault are looked up by name in both constructors and are not read again in
      /// this class.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV19User ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV11Error ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays act as out buffers: getResults writes element 0 of each for the
      /// current row, and S111 copies them into the A fields.
      /// </summary>
      private bool[] P008U2_A1040UserIsDevice ;
      private bool[] P008U2_A39UserIsDlt ;
      private string[] P008U2_A437UserNameSpace ;
      private string[] P008U2_A286UserGUID ;
      private bool[] P008U2_A53UserIsAct ;
      private DateTime[] P008U2_A52UserDateLastChgPwd ;
      private bool[] P008U2_n52UserDateLastChgPwd ;
      private string[] P008U2_A51UserPwd ;
      private string[] P008U2_A1102UserPwdEncryption ;
      private bool[] P008U2_n1102UserPwdEncryption ;
      private string[] P008U2_A256UserRecPwdKey ;
      private bool[] P008U2_n256UserRecPwdKey ;
      private DateTime[] P008U2_A500UserRecPwdKeyExp ;
      private bool[] P008U2_n500UserRecPwdKeyExp ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   public class usersetpassword__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor order matters: index 0 is the SELECT loop and index 1 the UPDATE, matching the
      /// numbers S111 passes to pr_default.execute.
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
   /// Static and built on first use, so every instance of this helper shares the same cursor
   /// definitions.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP008U2;
         // Parameter sizes match the columns, 40 characters for the GUID and 60 for the namespace,
         // and ChkEmpty applies to both.
         prmP008U2 = new Object[] {
         new ParDef("AV19User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
         new ParDef("AV10Cach_1Namespace",GXType.Char,60,0){ChkEmpty=true}
         } ;
         Object[] prmP008U3;
         // The order of these parameters matches the value order S111 passes to cursor 1, with
         // each n flag placed before its value to signal NULL.
         prmP008U3 = new Object[] {
         new ParDef("UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserPwd",GXType.VarChar,254,0){ChkEmpty=true} ,
         new ParDef("UserPwdEncryption",GXType.VarChar,3,0){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserRecPwdKey",GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserRecPwdKeyExp",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserGUID",GXType.VarChar,40,0){ChkEmpty=true}
         } ;
         // ORDER BY UserGUID with the lock clause makes the row read by S111 the one held for its
         // update; NOWAIT fails at once rather than waiting on a row held by someone else.
         def= new CursorDef[] {
             new CursorDef("P008U2", "SELECT UserIsDevice, UserIsDlt, UserNameSpace, UserGUID, UserIsAct, UserDateLastChgPwd, UserPwd, UserPwdEncryption, UserRecPwdKey, UserRecPwdKeyExp FROM \"User\" WHERE (UserGUID = :AV19User__Guid) AND (UserNameSpace = :AV10Cach_1Namespace) AND (UserIsDlt = 0) AND (UserIsDevice = 0) ORDER BY UserGUID  FOR UPDATE OF UserDateLastChgPwd, UserPwd, UserPwdEncryption, UserRecPwdKey, UserRecPwdKeyExp NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008U2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P008U3", "UPDATE \"User\" SET UserDateLastChgPwd=:UserDateLastChgPwd, UserPwd=:UserPwd, UserPwdEncryption=:UserPwdEncryption, UserRecPwdKey=:UserRecPwdKey, UserRecPwdKeyExp=:UserRecPwdKeyExp  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008U3)
         };
      }
   }

      /// <summary>
      /// Maps result columns, numbered from 1, to buffer slots numbered from 0, and records for
      /// each nullable column whether it was NULL right after reading it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 254);
                  ((string[]) buf[8])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  break;
         }
      }

      /// <summary>
      /// Both cursors run against the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
