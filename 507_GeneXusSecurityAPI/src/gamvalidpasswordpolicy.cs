/*
 * Checks a candidate password against the applicable security policy and collects every violation
 * in an error list. When an old password is supplied, it also checks the password against that old
 * password and the stored history. ExecutePrivate first rejects an empty password when the
 * repository requires one. It then loads the policy, either by the user's GUID or by an explicit
 * policy id, and tests the length, digit, uppercase and special-character minimums. Only if those
 * checks find no error and an old password is given does it enforce the minimum interval between
 * changes and compare the hashed new password with the old one and the newest history entries. On
 * success it prunes history rows beyond the policy limit and inserts the old password as a new
 * history row. The helper class at the end defines the three SQL statements used for this.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
   public class gamvalidpasswordpolicy : GXProcedure {
      /// <summary>
      /// Standalone construction uses its own context and data stores. IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public gamvalidpasswordpolicy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested construction shares the caller's context, so history reads and writes use the
      /// caller's connections.
      /// </summary>
      public gamvalidpasswordpolicy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// aP5_OldPassword is compared directly with a freshly computed hash, so it has to be in
      /// hashed form. A blank value skips every change-related check.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           int aP1_SecPolId ,
                           string aP2_UserGUID ,
                           DateTime aP3_UserDateLastChgPwd ,
                           string aP4_UserPassword ,
                           string aP5_OldPassword ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV26SecPolId = aP1_SecPolId;
         this.AV14UserGUID = aP2_UserGUID;
         this.AV33UserDateLastChgPwd = aP3_UserDateLastChgPwd;
         this.AV21UserPassword = aP4_UserPassword;
         this.AV32OldPassword = aP5_OldPassword;
         this.AV27Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP6_Errors=this.AV27Errors;
      }

      /// <summary>
      /// Returns the error list as the function result. The aP6_Errors field receives the same list
      /// as the out target.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       int aP1_SecPolId ,
                                                       string aP2_UserGUID ,
                                                       DateTime aP3_UserDateLastChgPwd ,
                                                       string aP4_UserPassword ,
                                                       string aP5_OldPassword )
      {
         execute(aP0_CacheRepository, aP1_SecPolId, aP2_UserGUID, aP3_UserDateLastChgPwd, aP4_UserPassword, aP5_OldPassword, out aP6_Errors);
         return AV27Errors ;
      }

      /// <summary>
      /// Stores the inputs like execute, but runs through SubmitImpl without calling initialize
      /// here.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 int aP1_SecPolId ,
                                 string aP2_UserGUID ,
                                 DateTime aP3_UserDateLastChgPwd ,
                                 string aP4_UserPassword ,
                                 string aP5_OldPassword ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV26SecPolId = aP1_SecPolId;
         this.AV14UserGUID = aP2_UserGUID;
         this.AV33UserDateLastChgPwd = aP3_UserDateLastChgPwd;
         this.AV21UserPassword = aP4_UserPassword;
         this.AV32OldPassword = aP5_OldPassword;
         this.AV27Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP6_Errors=this.AV27Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The blank test uses both RTrim and Trim, so a password made only of spaces counts as
         // empty. Error 64 causes an immediate return, before any policy is loaded.
         if ( AV13CacheRepository.gxTpr_Requiredpassword )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV21UserPassword), "") == 0 || (StringUtil.StrCmp("", StringUtil.Trim( AV21UserPassword))==0) )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 64;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
               AV27Errors.Add(AV12Error, 0);
               // cleanup must run before this early return, because the normal path only reaches
               // it at the end.
               cleanup();
               return  ;
            }
         }
         // Policy id 0 means using the policy that applies to the user GUID; any other id is
         // loaded directly through the Display action. Errors from either lookup are appended to
         // the result, but checking continues with whatever policy values were filled in.
         if ( AV26SecPolId == 0 )
         {
            new gamgetsecuritypolicy(context ).execute( AV13CacheRepository, AV14UserGUID, out  AV19SecurityPolicy, out  AV28Errors2) ;
            new gamconcaterrors(context ).execute(  ref AV27Errors,  AV28Errors2) ;
         }
         else
         {
            AV19SecurityPolicy.gxTpr_Id = AV26SecPolId;
            new securitypolicyapi(context ).execute( "Display",  AV19SecurityPolicy, out  AV28Errors2) ;
            new gamconcaterrors(context ).execute(  ref AV27Errors,  AV28Errors2) ;
         }
         // Length is measured on the untrimmed password, so leading and trailing spaces count
         // toward the minimum. The message inserts the minimum, formatted as a number of up to two
         // digits.
         if ( StringUtil.Len( AV21UserPassword) < AV19SecurityPolicy.gxTpr_Minimumlengthpassword )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 141;
            AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumlengthpassword), 2, 0), "", "", "", "", "", "", "", "");
            AV27Errors.Add(AV12Error, 0);
         }
         if ( AV19SecurityPolicy.gxTpr_Minimumnumericcharacterspassword > 0 )
         {
            // Each regex match counts once. Example: "Ab12!" has two digit matches, so it passes a
            // minimum of 2.
            AV30RegexMatchCollection = GxRegex.Matches(AV21UserPassword, "\\d");
            if ( AV30RegexMatchCollection.Count < AV19SecurityPolicy.gxTpr_Minimumnumericcharacterspassword )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 142;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumnumericcharacterspassword), 2, 0), "", "", "", "", "", "", "", "");
               AV27Errors.Add(AV12Error, 0);
            }
         }
         if ( AV19SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword > 0 )
         {
            // [A-Z] counts only the unaccented ASCII capitals A to Z; accented capitals do not
            // count.
            AV30RegexMatchCollection = GxRegex.Matches(AV21UserPassword, "[A-Z]");
            if ( AV30RegexMatchCollection.Count < AV19SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 143;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword), 2, 0), "", "", "", "", "", "", "", "");
               AV27Errors.Add(AV12Error, 0);
            }
         }
         if ( AV19SecurityPolicy.gxTpr_Minimumspecialcharacterspassword > 0 )
         {
            // [^\d\w] counts characters that are neither digits nor word characters. Spaces and
            // punctuation count as special, but an underscore does not, because it is a word
            // character. Example: "Ab1_!" gives one match.
            AV30RegexMatchCollection = GxRegex.Matches(AV21UserPassword, "[^\\d\\w]");
            if ( AV30RegexMatchCollection.Count < AV19SecurityPolicy.gxTpr_Minimumspecialcharacterspassword )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 144;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV19SecurityPolicy.gxTpr_Minimumspecialcharacterspassword), 2, 0), "", "", "", "", "", "", "", "");
               AV27Errors.Add(AV12Error, 0);
            }
         }
         // The change-related checks need a non-blank old password and no errors so far. Any
         // earlier error skips these checks and the history update.
         if ( AV27Errors.Count == 0 && ! ( (StringUtil.StrCmp("", StringUtil.RTrim( AV32OldPassword))==0) ) )
         {
            AV34Now = DateTimeUtil.Now( context);
            // The minimum interval is in minutes: 60 times the setting, added as seconds. Example:
            // with a setting of 30 and a last change at 09:00, a change before 09:30 fails with
            // error 160. A setting of 0 disables the check.
            if ( AV19SecurityPolicy.gxTpr_Minimumtimetochangepasswords > 0 && DateTimeUtil.TAdd( AV33UserDateLastChgPwd, 60*AV19SecurityPolicy.gxTpr_Minimumtimetochangepasswords) > AV34Now )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 160;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
               AV27Errors.Add(AV12Error, 0);
            }
            if ( AV27Errors.Count == 0 )
            {
               // A blank encryption name falls back to the sh5 algorithm name passed to gamhash.
               if ( (StringUtil.StrCmp("", StringUtil.RTrim( A1102UserPwdEncryption))==0) || (StringUtil.StrCmp("", StringUtil.RTrim( A1102UserPwdEncryption))==0) )
               {
                  AV36UserPwdEncription = "sh5";
               }
               else
               {
                  AV36UserPwdEncription = A1102UserPwdEncryption;
               }
               GXt_char1 = AV29GAMUsrPwd;
               // The hash input is the trimmed GUID followed directly by the trimmed password,
               // with nothing between them.
               new gamhash(context ).execute( AV36UserPwdEncription, StringUtil.Trim( AV14UserGUID)+StringUtil.Trim( AV21UserPassword), out  GXt_char1) ;
               AV29GAMUsrPwd = GXt_char1;
               // An exact match with the old password is error 145. History is consulted only when
               // the passwords differ and the policy keeps at least one entry.
               if ( StringUtil.StrCmp(AV29GAMUsrPwd, AV32OldPassword) == 0 )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 145;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                  AV27Errors.Add(AV12Error, 0);
               }
               else if ( AV19SecurityPolicy.gxTpr_Maximumpasswordhistoryentries > 0 )
               {
                  // Rows arrive newest first (ORDER BY date DESC) and are locked FOR UPDATE. The
                  // counter numbers them so the first Maximumpasswordhistoryentries rows are
                  // compared and later rows are deleted.
                  AV11CountPwds = 0;
                  /* Using cursor P000Q2 */
                  pr_default.execute(0, new Object[] {AV14UserGUID});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A286UserGUID = P000Q2_A286UserGUID[0];
                     A76UserHisPwdPwd = P000Q2_A76UserHisPwdPwd[0];
                     A75UserHisPwdDate = P000Q2_A75UserHisPwdDate[0];
                     AV11CountPwds = (short)(AV11CountPwds+1);
                     // Example: with a limit of 3 and five stored rows, rows 1 to 3 are compared
                     // with the new hash, and rows 4 and 5 are deleted as the loop reaches them.
                     if ( AV11CountPwds <= AV19SecurityPolicy.gxTpr_Maximumpasswordhistoryentries )
                     {
                        if ( StringUtil.StrCmp(StringUtil.Trim( A76UserHisPwdPwd), StringUtil.Trim( AV29GAMUsrPwd)) == 0 )
                        {
                           AV12Error = new SdtErrorSDT(context);
                           AV12Error.gxTpr_Code = 146;
                           AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                           AV27Errors.Add(AV12Error, 0);
                           // Stops at the first reused password. Rows after it are neither checked
                           // nor deleted, and the error also blocks the insert below.
                           if (true) break;
                        }
                     }
                     else
                     {
                        /* Using cursor P000Q3 */
                        pr_default.execute(1, new Object[] {A286UserGUID, A75UserHisPwdDate});
                        // Deletes the current row by its GUID and date, using cursor 1 while
                        // cursor 0 keeps reading.
                        pr_default.close(1);
                        pr_default.SmartCacheProvider.SetUpdated("UserHisPwd");
                     }
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // With no error, the old password is saved as the newest history row. It is
                  // stamped with the same Now used for the interval check; the new password itself
                  // is not stored by this code.
                  if ( AV27Errors.Count == 0 )
                  {
                     A286UserGUID = AV14UserGUID;
                     A75UserHisPwdDate = AV34Now;
                     A76UserHisPwdPwd = AV32OldPassword;
                     /* Using cursor P000Q4 */
                     pr_default.execute(2, new Object[] {A286UserGUID, A75UserHisPwdDate, A76UserHisPwdPwd});
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("UserHisPwd");
                     // A status of 1 from the insert is reported through Gx_err and the
                     // GXM_noupdate message, not through the error list returned to the caller.
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets every working value. The history buffers are single-element arrays that cursor 0
         // overwrites for each row it reads.
         AV27Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12Error = new SdtErrorSDT(context);
         AV19SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV28Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV30RegexMatchCollection = new GeneXus.Utils.GxUnknownObjectCollection();
         AV34Now = (DateTime)(DateTime.MinValue);
         A1102UserPwdEncryption = "";
         AV36UserPwdEncription = "";
         AV29GAMUsrPwd = "";
         GXt_char1 = "";
         P000Q2_A286UserGUID = new string[] {""} ;
         P000Q2_A76UserHisPwdPwd = new string[] {""} ;
         P000Q2_A75UserHisPwdDate = new DateTime[] {DateTime.MinValue} ;
         A286UserGUID = "";
         A76UserHisPwdPwd = "";
         A75UserHisPwdDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // The buffer order matches the cursor index. Index 0 (P000Q2) gets the three row arrays,
         // while indices 1 and 2 (delete and insert) read nothing back.
         pr_default = new DataStoreProvider(context, new gamvalidpasswordpolicy__default(),
            new Object[][] {
                new Object[] {
               P000Q2_A286UserGUID, P000Q2_A76UserHisPwdPwd, P000Q2_A75UserHisPwdDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV11CountPwds ;
      private int AV26SecPolId ;
      private int GX_INS143 ;
      private string AV14UserGUID ;
      private string AV21UserPassword ;
      private string AV32OldPassword ;
      private string A1102UserPwdEncryption ;
      private string AV36UserPwdEncription ;
      private string AV29GAMUsrPwd ;
      private string GXt_char1 ;
      private string A286UserGUID ;
      private string A76UserHisPwdPwd ;
      private string Gx_emsg ;
      private DateTime AV33UserDateLastChgPwd ;
      private DateTime AV34Now ;
      private DateTime A75UserHisPwdDate ;
      private GeneXus.Utils.GxUnknownObjectCollection AV30RegexMatchCollection ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000Q2_A286UserGUID ;
      private string[] P000Q2_A76UserHisPwdPwd ;
      private DateTime[] P000Q2_A75UserHisPwdDate ;
      private SdtCacheRepository AV13CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV27Errors ;
      private SdtErrorSDT AV12Error ;
      private SdtSecurityPolicySDT AV19SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV28Errors2 ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
   }

   /// <summary>
   /// Holds the SQL for the three cursors used above and copies each fetched row into the caller's
   /// buffers.
   /// </summary>
   public class gamvalidpasswordpolicy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This field is shared by all instances and built once, on first use, when def is still
      /// null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
        if ( def == null )
        {
           Object[] prmP000Q2;
           prmP000Q2 = new Object[] {
           new ParDef("?AV14UserGUID",GXType.NChar,40,0)
           };
           Object[] prmP000Q3;
           prmP000Q3 = new Object[] {
           new ParDef("?UserGUID",GXType.NChar,40,0) ,
           new ParDef("?UserHisPwdDate",GXType.DateTime,10,5)
           };
           Object[] prmP000Q4;
           prmP000Q4 = new Object[] {
           new ParDef("?UserGUID",GXType.NChar,40,0) ,
           new ParDef("?UserHisPwdDate",GXType.DateTime,10,5) ,
           new ParDef("?UserHisPwdPwd",GXType.NChar,254,0)
           };
           // Each array position is the cursor index passed to pr_default.execute, so reordering
           // these entries changes which statement runs.
           def= new CursorDef[] {
               new CursorDef("P000Q2", "SELECT \"USERGUID\", \"USERHISPWDPWD\", \"USERHISPWDDATE\" FROM \"USERHISPWD\" WHERE \"USERGUID\" = ? ORDER BY \"USERGUID\", \"USERHISPWDDATE\" DESC  FOR UPDATE OF \"USERHISPWDPWD\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P000Q3", "DELETE FROM \"USERHISPWD\"  WHERE \"USERGUID\" = ? AND \"USERHISPWDDATE\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000Q3)
              ,new CursorDef("P000Q4", "INSERT INTO \"USERHISPWD\"(\"USERGUID\", \"USERHISPWDDATE\", \"USERHISPWDPWD\") VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP000Q4)
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Only cursor 0 returns rows: column 1 is the GUID (40 chars), column 2 the stored
              // password (254) and column 3 the date. This matches the buffer order set up in
              // initialize.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 40);
                 ((string[]) buf[1])[0] = rslt.getString(2, 254);
                 ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                 return;
        }
     }

     public override string getDataStoreName( )
     {
        // These statements run against the GAM data store.
        return "GAM";
     }

     void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
     {
        base.setParameters(cursor, rslt, parms);
     }
  }

}
