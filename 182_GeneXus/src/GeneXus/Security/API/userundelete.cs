/*
 * Restores a user row that is marked deleted, after checking the request against the repository's
 * rules. It loads the repository connection, requires a user that has a GUID and is flagged
 * deleted, and resolves the authentication type and the master repository against which uniqueness
 * is judged. S111 fills a blank name or email from the other. The email, name and external ID are
 * then checked so that none belongs to a different user. When every check passes, cursor P00NQ2
 * locks the deleted row for that GUID and cursor P00NQ3 rewrites it with the deleted flag cleared.
 * userundelete__default holds both SQL statements and copies the selected columns into the
 * single-element P00NQ2 arrays read here. Any failure adds a closing error at position 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class userundelete : GXProcedure
   {
      public userundelete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The data stores are looked up by name, and the cursor helper below reports "GAM" as its
         // own data store name.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public userundelete( IGxContext context )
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
         this.AV18User = aP0_User;
         this.AV16isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV16isOK;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Returns the errors as the function value, with isOK passed back as an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV18User = aP0_User;
         this.AV16isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV16isOK;
         aP2_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // AV11CacheRepository starts empty from initialize and is filled by ref. On any error the
         // method returns at once, before tracing and before the closing error is added, so isOK
         // stays false and only the connection errors come back.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserUndelete ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV18User.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&CacheRepository:"+StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0)) ;
         }
         // Precondition: the input must carry a non-blank GUID and have Isdeleted true. Otherwise
         // code 5 is added, every later check is skipped, and code 29 follows at the end.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18User.gxTpr_Guid)) || ! AV18User.gxTpr_Isdeleted )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 5;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
            AV13Errors.Add(AV12Error, 0);
         }
         if ( AV13Errors.Count == 0 )
         {
            // These trimmed copies, not the SDT fields, are what get checked and written to the
            // row.
            AV21UserName = StringUtil.Trim( AV18User.gxTpr_Name);
            AV20UserEMail = StringUtil.Trim( AV18User.gxTpr_Email);
            AV8UserExtId = StringUtil.Trim( AV18User.gxTpr_Externalid);
            GXt_char1 = AV18User.gxTpr_Authenticationtypename;
            // The authentication type name goes in by ref through GXt_char1. The call returns the
            // master repository GUID and the authentication type, and a false result leads to code
            // 35 in the else branch below.
            if ( new gamvalidrepositoryauthenticationtype(context).executeUdp(  AV11CacheRepository,  true, out  AV24MasterAuthRepositoryGUID, ref  GXt_char1, out  AV9AuthenticationType) )
            {
               // A set Impersonate name takes the place of the type's own name in the stored
               // UserAutTypeName. For example, a type that impersonates B stores B.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Impersonate)) )
               {
                  AV22AuthenticationTypeName = AV9AuthenticationType.gxTpr_Impersonate;
               }
               else
               {
                  AV22AuthenticationTypeName = AV9AuthenticationType.gxTpr_Name;
               }
               // When a master GUID comes back, gamgetcacherepository loads that repository and
               // its errors replace AV13Errors. Otherwise the current repository acts as master.
               // Either way, the master supplies the uniqueness rules and the namespace written to
               // the row.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24MasterAuthRepositoryGUID)) )
               {
                  new gamgetcacherepository(context ).execute(  AV24MasterAuthRepositoryGUID, out  AV23CacheMasterRepository, out  AV13Errors) ;
               }
               else
               {
                  AV23CacheMasterRepository = AV11CacheRepository;
               }
               /* Execute user subroutine: 'VALIDUSERNAME' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  returnInSub = true;
                  if (true) return;
               }
               // Email becomes mandatory and unique when the master demands unique emails or
               // identifies users by "email" or "namema". A blank email gives code 63. A match
               // counts as a conflict only when it belongs to another GUID, so the user's own row
               // does not block the restore.
               if ( ( AV23CacheMasterRepository.gxTpr_Useremailisunique ) || ( StringUtil.StrCmp(AV23CacheMasterRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV23CacheMasterRepository.gxTpr_Useridentification, "namema") == 0 ) )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20UserEMail)) )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 63;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                     AV13Errors.Add(AV12Error, 0);
                  }
                  else
                  {
                     // The existence checks pass the input's original Authenticationtypename, not
                     // the impersonated name resolved above.
                     new gamexistuseremail(context ).execute(  AV23CacheMasterRepository,  AV18User.gxTpr_Authenticationtypename,  AV20UserEMail, out  AV15ExistUserGUID, out  AV14Exist) ;
                     if ( AV14Exist && ( StringUtil.StrCmp(AV18User.gxTpr_Guid, AV15ExistUserGUID) != 0 ) )
                     {
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 78;
                        AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                        AV13Errors.Add(AV12Error, 0);
                     }
                  }
               }
               // The name is checked only while no error exists, and the external ID only when the
               // name is free, so this chain reports at most one of codes 49 and 125.
               if ( AV13Errors.Count == 0 )
               {
                  new gamexistusername(context ).execute(  AV23CacheMasterRepository,  AV18User.gxTpr_Authenticationtypename,  AV21UserName, out  AV15ExistUserGUID, out  AV14Exist) ;
                  if ( AV14Exist && ( StringUtil.StrCmp(AV18User.gxTpr_Guid, AV15ExistUserGUID) != 0 ) )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 49;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                     AV13Errors.Add(AV12Error, 0);
                  }
                  else
                  {
                     new gamexistuserexternalid(context ).execute(  AV23CacheMasterRepository,  AV18User.gxTpr_Authenticationtypename,  AV8UserExtId, out  AV15ExistUserGUID, out  AV14Exist) ;
                     if ( AV14Exist && ( StringUtil.StrCmp(AV18User.gxTpr_Guid, AV15ExistUserGUID) != 0 ) )
                     {
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 125;
                        AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                        AV13Errors.Add(AV12Error, 0);
                     }
                     else
                     {
                        // isOK is set before the row is read, and the loop below does not change
                        // it.
                        AV16isOK = true;
                        GXt_char1 = AV25UserGUIDLoged;
                        // The logged user's GUID is written to UserUpdUser as the author of the
                        // change.
                        new getuserguidloged(context ).execute( out  GXt_char1) ;
                        AV25UserGUIDLoged = GXt_char1;
                        /* Using cursor P00NQ2 */
                        pr_default.execute(0, new Object[] {AV18User.gxTpr_Guid});
                        while ( (pr_default.getStatus(0) != 101) )
                        {
                           // The fetched values are copied in first, and the assignments below
                           // then overwrite the columns being rewritten.
                           A39UserIsDlt = P00NQ2_A39UserIsDlt[0];
                           A286UserGUID = P00NQ2_A286UserGUID[0];
                           A437UserNameSpace = P00NQ2_A437UserNameSpace[0];
                           A358UserAutTypeName = P00NQ2_A358UserAutTypeName[0];
                           A40UserName = P00NQ2_A40UserName[0];
                           A41UserEMail = P00NQ2_A41UserEMail[0];
                           A42UserExtId = P00NQ2_A42UserExtId[0];
                           n42UserExtId = P00NQ2_n42UserExtId[0];
                           A942UserUpdDate = P00NQ2_A942UserUpdDate[0];
                           n942UserUpdDate = P00NQ2_n942UserUpdDate[0];
                           A943UserUpdUser = P00NQ2_A943UserUpdUser[0];
                           n943UserUpdUser = P00NQ2_n943UserUpdUser[0];
                           // Clearing this flag is what restores the user. The namespace is taken
                           // from the master repository, not the input.
                           A39UserIsDlt = false;
                           A437UserNameSpace = AV23CacheMasterRepository.gxTpr_Namespace;
                           A358UserAutTypeName = AV22AuthenticationTypeName;
                           A40UserName = AV21UserName;
                           A41UserEMail = AV20UserEMail;
                           A42UserExtId = AV8UserExtId;
                           // Each n flag is set false so that its column is sent as a value rather
                           // than as null.
                           n42UserExtId = false;
                           A942UserUpdDate = DateTimeUtil.Now( context);
                           n942UserUpdDate = false;
                           A943UserUpdUser = AV25UserGUIDLoged;
                           n943UserUpdUser = false;
                           /* Using cursor P00NQ3 */
                           pr_default.execute(1, new Object[] {A39UserIsDlt, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, n42UserExtId, A42UserExtId, n942UserUpdDate, A942UserUpdDate, n943UserUpdUser, A943UserUpdUser, A286UserGUID});
                           pr_default.close(1);
                           // Flags the User table as updated for the smart cache provider, so
                           // cached reads of it are not reused.
                           pr_default.SmartCacheProvider.SetUpdated("User") ;
                           /* Exiting from a For First loop. */
                           break;
                        }
                        // Closes the select cursor whether or not a row matched.
                        pr_default.close(0);
                     }
                  }
               }
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 35;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
               AV13Errors.Add(AV12Error, 0);
            }
         }
         // Any error, or isOK still false, adds code 29 at position 1, while the other errors use
         // 0. For example, a name conflict returns code 49 plus code 29.
         if ( ( AV13Errors.Count != 0 ) || ! AV16isOK )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 29;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
            AV13Errors.Add(AV12Error, 1);
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV16isOK)) ;
            context.StatusMessage( "GAMTrace-==++-UserUndelete ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// For repositories identified by "email", a blank email takes the name and a blank name
      /// takes the email. For example, name N with a blank email leaves both set to N. If both are
      /// blank, both stay blank.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDUSERNAME' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidUserName ++++++") ;
         }
         if ( StringUtil.StrCmp(AV23CacheMasterRepository.gxTpr_Useridentification, "email") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20UserEMail)) )
            {
               AV20UserEMail = AV21UserName;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21UserName)) )
            {
               AV21UserName = AV20UserEMail;
            }
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-UserUndelete &UserEMail:"+AV20UserEMail) ;
            context.StatusMessage( "GAMTrace-UserUndelete &UserName:"+AV21UserName) ;
         }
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

      /// <summary>
      /// Sets defaults for every variable and builds the single-element P00NQ2 arrays. The data
      /// store provider receives those arrays as cursor 0's result buffers and an empty buffer set
      /// for update cursor 1.
      /// </summary>
      public override void initialize( )
      {
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Error = new SdtErrorSDT(context);
         AV21UserName = "";
         AV20UserEMail = "";
         AV8UserExtId = "";
         AV24MasterAuthRepositoryGUID = "";
         AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV22AuthenticationTypeName = "";
         AV23CacheMasterRepository = new SdtCacheRepository(context);
         AV15ExistUserGUID = "";
         AV25UserGUIDLoged = "";
         GXt_char1 = "";
         P00NQ2_A39UserIsDlt = new bool[] {false} ;
         P00NQ2_A286UserGUID = new string[] {""} ;
         P00NQ2_A437UserNameSpace = new string[] {""} ;
         P00NQ2_A358UserAutTypeName = new string[] {""} ;
         P00NQ2_A40UserName = new string[] {""} ;
         P00NQ2_A41UserEMail = new string[] {""} ;
         P00NQ2_A42UserExtId = new string[] {""} ;
         P00NQ2_n42UserExtId = new bool[] {false} ;
         P00NQ2_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00NQ2_n942UserUpdDate = new bool[] {false} ;
         P00NQ2_A943UserUpdUser = new string[] {""} ;
         P00NQ2_n943UserUpdUser = new bool[] {false} ;
         A286UserGUID = "";
         A437UserNameSpace = "";
         A358UserAutTypeName = "";
         A40UserName = "";
         A41UserEMail = "";
         A42UserExtId = "";
         A942UserUpdDate = (DateTime)(DateTime.MinValue);
         A943UserUpdUser = "";
         // The buffer order here must match the buf indices written in
         // userundelete__default.getResults.
         pr_default = new DataStoreProvider(context, new userundelete__default(),
            new Object[][] {
                new Object[] {
               P00NQ2_A39UserIsDlt, P00NQ2_A286UserGUID, P00NQ2_A437UserNameSpace, P00NQ2_A358UserAutTypeName, P00NQ2_A40UserName, P00NQ2_A41UserEMail, P00NQ2_A42UserExtId, P00NQ2_n42UserExtId, P00NQ2_A942UserUpdDate, P00NQ2_n942UserUpdDate,
               P00NQ2_A943UserUpdUser, P00NQ2_n943UserUpdUser
               }
               , new Object[] {
               }
            }
         );
      }

      private bool AV14Exist ;
      private bool AV16isOK ;
      private bool returnInSub ;
      private bool A39UserIsDlt ;
      private bool n42UserExtId ;
      private bool n942UserUpdDate ;
      private bool n943UserUpdUser ;
      private string AV21UserName ;
      private string AV20UserEMail ;
      private string AV8UserExtId ;
      private string AV24MasterAuthRepositoryGUID ;
      private string AV22AuthenticationTypeName ;
      private string AV15ExistUserGUID ;
      private string AV25UserGUIDLoged ;
      private string GXt_char1 ;
      private string A40UserName ;
      private string A41UserEMail ;
      private string A42UserExtId ;
      private string A286UserGUID ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string A943UserUpdUser ;
      private DateTime A942UserUpdDate ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private bool[] P00NQ2_A39UserIsDlt ;
      private string[] P00NQ2_A286UserGUID ;
      private string[] P00NQ2_A437UserNameSpace ;
      private string[] P00NQ2_A358UserAutTypeName ;
      private string[] P00NQ2_A40UserName ;
      private string[] P00NQ2_A41UserEMail ;
      private string[] P00NQ2_A42UserExtId ;
      private bool[] P00NQ2_n42UserExtId ;
      private DateTime[] P00NQ2_A942UserUpdDate ;
      private bool[] P00NQ2_n942UserUpdDate ;
      private string[] P00NQ2_A943UserUpdUser ;
      private bool[] P00NQ2_n943UserUpdUser ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private SdtUserSDT AV18User ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtErrorSDT AV12Error ;
      private SdtCacheRepository_Authentication AV9AuthenticationType ;
      private SdtCacheRepository AV23CacheMasterRepository ;
   }

   /// <summary>
   /// Cursor helper for the procedure: it defines the select and the update and copies fetched
   /// columns into the procedure's buffers.
   /// </summary>
   public class userundelete__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor numbers: 0 is the ForEachCursor for P00NQ2 and 1 is the
      /// UpdateCursor for P00NQ3, matching pr_default.execute(0) and execute(1).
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
    /// A static field, so the definitions are built on the first call and reused by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00NQ2;
          // The GUID parameter is NChar of length 40, matching getString(2, 40) in getResults.
          prmP00NQ2 = new Object[] {
          new ParDef("AV18User__Guid",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00NQ3;
          prmP00NQ3 = new Object[] {
          new ParDef("UserIsDlt",GXType.Boolean,4,0) ,
          new ParDef("UserNameSpace",GXType.Char,60,0){ChkEmpty=true} ,
          new ParDef("UserAutTypeName",GXType.Char,60,0){ChkEmpty=true} ,
          new ParDef("UserName",GXType.VarChar,100,60){ChkEmpty=true} ,
          new ParDef("UserEMail",GXType.VarChar,100,0){ChkEmpty=true} ,
          new ParDef("UserExtId",GXType.VarChar,100,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("UserUpdUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true}
          };
          // Cursor 0 reads the nine columns that cursor 1 later writes. Cursor 1 updates by
          // UserGUID alone, since the deleted filter lives only in the select.
          def= new CursorDef[] {
              new CursorDef("P00NQ2", "SELECT UserIsDlt, UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserExtId, UserUpdDate, UserUpdUser FROM \"User\" WHERE (UserGUID = :AV18User__Guid) AND (UserIsDlt = 1) ORDER BY UserGUID  FOR UPDATE OF UserIsDlt, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserExtId, UserUpdDate, UserUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NQ2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00NQ3", "UPDATE \"User\" SET UserIsDlt=:UserIsDlt, UserNameSpace=:UserNameSpace, UserAutTypeName=:UserAutTypeName, UserName=:UserName, UserEMail=:UserEMail, UserExtId=:UserExtId, UserUpdDate=:UserUpdDate, UserUpdUser=:UserUpdUser  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NQ3)
          };
       }
    }

    /// <summary>
    /// Copies result columns 1 to 9 into the twelve buffers. Each nullable column (external ID,
    /// update date, update user) is followed by its wasNull flag, which is why the buffer indices
    /// run past the column count.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((string[]) buf[10])[0] = rslt.getVarchar(9);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                return;
       }
    }

    /// <summary>
    /// "GAM" ties these cursors to the data store the procedure fetched as dsGAM.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
