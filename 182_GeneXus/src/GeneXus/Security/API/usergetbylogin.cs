/*
 * Looks up a user by login name within an authentication type and returns the full user record or
 * errors. ExecutePrivate gets the repository connection, lowercases and trims the name, and
 * validates the authentication type. It then picks the repository whose settings drive the search:
 * the master repository when a master GUID is reported, else the current one.
 * usergetbylogin__default builds the SELECT at run time, adding a name or e-mail filter according
 * to the repository's user-identification setting, and only the first matching row's GUID is kept
 * and handed to gamgetuserdata to fill the returned user. Trace messages are written when the
 * repository enables tracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class usergetbylogin : GXProcedure
   {
      /// <summary>
      /// Standalone entry: own context, both named data stores resolved, IsMain true so cleanup
      /// closes the connections.
      /// </summary>
      public usergetbylogin( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open at cleanup.
      /// </summary>
      public usergetbylogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize runs before ExecutePrivate and recreates the user, the errors and the cursor
      /// provider pr_default that the query needs; outputs are read from the fields afterwards.
      /// </summary>
      public void execute( string aP0_AutTypeName ,
                           string aP1_Name ,
                           out SdtUserSDT aP2_User ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV21AutTypeName = aP0_AutTypeName;
         this.AV22Name = aP1_Name;
         this.AV18User = new SdtUserSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_User=this.AV18User;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Returns the errors directly; the user comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutTypeName ,
                                                       string aP1_Name ,
                                                       out SdtUserSDT aP2_User )
      {
         execute(aP0_AutTypeName, aP1_Name, out aP2_User, out aP3_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Goes through SubmitImpl rather than calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_AutTypeName ,
                                 string aP1_Name ,
                                 out SdtUserSDT aP2_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV21AutTypeName = aP0_AutTypeName;
         this.AV22Name = aP1_Name;
         this.AV18User = new SdtUserSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_User=this.AV18User;
         aP3_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // A connection error ends the call with the empty user created in initialize and the
         // errors from this call.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Trace output only; it does not affect the result.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserGetByLogin ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV21AutTypeName);
            context.StatusMessage( "GAMTrace-Parm1:"+AV22Name);
            context.StatusMessage( "GAMTrace-&CacheRepository:"+ ((GxUserType)AV11CacheRepository).ToJSonString(false, true));
         }
         // Lowercased and trimmed, so ' ABC ' becomes 'abc' before both the blank check and the
         // query; blank or all-space input stops here with error 79 and an empty user.
         AV17UserName = StringUtil.Trim( StringUtil.Lower( AV22Name));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UserName)) )
         {
            AV18User = new SdtUserSDT(context);
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 79;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
            cleanup();
            return  ;
         }
         AV23UserAuthTypeName = AV21AutTypeName;
         // Passes true, takes the type name by ref and returns the master repository GUID, the
         // type's settings and a validity flag; everything below depends on that flag.
         new gamvalidrepositoryauthenticationtype(context ).execute(  AV11CacheRepository,  true, out  AV27MasterRepositoryGUID, ref  AV23UserAuthTypeName, out  AV25AuthenticationType, out  AV24isValidAuthType) ;
         if ( AV24isValidAuthType )
         {
            // When the type has a non-blank Impersonate value, the query searches under that name,
            // otherwise under the type's own name.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AuthenticationType.gxTpr_Impersonate)) )
            {
               AV26AuthenticationTypeName = AV25AuthenticationType.gxTpr_Impersonate;
            }
            else
            {
               AV26AuthenticationTypeName = AV25AuthenticationType.gxTpr_Name;
            }
            // A non-blank master GUID means the lookup uses the master repository's settings;
            // gamgetcacherepository also replaces AV13Errors with its own list.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27MasterRepositoryGUID)) )
            {
               new gamgetcacherepository(context ).execute(  AV27MasterRepositoryGUID, out  AV28CacheMasterRepository, out  AV13Errors) ;
            }
            else
            {
               AV28CacheMasterRepository = AV11CacheRepository;
            }
            // These copies are what dynParam and the query parameters read: namespace, user
            // identification and anonymous GUID from the chosen repository, plus the resolved type
            // name and the normalized login name.
            AV30Userlogin_1_cacherepository = AV28CacheMasterRepository;
            AV31Userlogin_2_auttypename = AV26AuthenticationTypeName;
            AV32Userlogin_3_username = AV17UserName;
            // The boolean result of gamisemailregexp for the name decides, under user
            // identification 'namema', whether the name is matched against UserName or UserEMail.
            AV33Udparg4 = new gamisemailregexp(context).executeUdp(  AV32Userlogin_3_username);
            AV33Udparg4 = new gamisemailregexp(context).executeUdp(  AV32Userlogin_3_username);
            // The 13 values map by position onto conditional_P00552's parameters after the
            // context; the repository namespace and identification and AV33Udparg4 decide which
            // WHERE clauses are added. The seven execute values follow ParDef order: type name,
            // anonymous GUID, namespace, then the name four times, one per possible name or e-mail
            // clause.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV30Userlogin_1_cacherepository.gxTpr_Namespace ,
                                                 AV30Userlogin_1_cacherepository.gxTpr_Useridentification ,
                                                 AV33Udparg4 ,
                                                 A437UserNameSpace ,
                                                 A40UserName ,
                                                 AV32Userlogin_3_username ,
                                                 A41UserEMail ,
                                                 A358UserAutTypeName ,
                                                 AV31Userlogin_2_auttypename ,
                                                 A1040UserIsDevice ,
                                                 A39UserIsDlt ,
                                                 A286UserGUID ,
                                                 AV30Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
                                                 new int[]{
                                                 10, 10, 10
                                                 }
            });
            /* Using cursor P00552 */
            pr_default.execute(0, new Object[] {AV31Userlogin_2_auttypename, AV30Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV30Userlogin_1_cacherepository.gxTpr_Namespace, AV32Userlogin_3_username, AV32Userlogin_3_username, AV32Userlogin_3_username, AV32Userlogin_3_username});
            // Reads at most one row, the first in ORDER BY order, and breaks out; if the status is
            // already 101 the body never runs and AV15UserGUID stays empty.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00552_A286UserGUID[0];
               A39UserIsDlt = P00552_A39UserIsDlt[0];
               A1040UserIsDevice = P00552_A1040UserIsDevice[0];
               A41UserEMail = P00552_A41UserEMail[0];
               A40UserName = P00552_A40UserName[0];
               A358UserAutTypeName = P00552_A358UserAutTypeName[0];
               A437UserNameSpace = P00552_A437UserNameSpace[0];
               AV15UserGUID = A286UserGUID;
               /* Exiting from a For First loop. */
               break;
            }
            // Closed on both the found and not-found paths before the user data is fetched.
            pr_default.close(0);
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-UserGUID:"+AV15UserGUID);
            }
            // A found GUID is expanded into the full user by gamgetuserdata with Issamenamespace
            // set, using the current repository rather than the master one chosen for the search;
            // its error list replaces AV13Errors. An empty GUID yields error 7 and an empty user.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
            {
               AV20GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
               new gamgetuserdata(context ).execute(  AV11CacheRepository,  AV15UserGUID,  AV20GAMGetUserDataValid_SDT, ref  AV18User, out  AV13Errors) ;
            }
            else
            {
               AV18User = new SdtUserSDT(context);
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 7;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
         else
         {
            // Invalid authentication type: error 3 is added and the user stays as created in
            // initialize.
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 3;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&User:"+ ((GxUserType)AV18User).ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:"+ AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-UserGetByLogin ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then exits.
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
         AV18User = new SdtUserSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV17UserName = "";
         AV12Error = new SdtErrorSDT(context);
         AV23UserAuthTypeName = "";
         AV27MasterRepositoryGUID = "";
         AV25AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV26AuthenticationTypeName = "";
         AV28CacheMasterRepository = new SdtCacheRepository(context);
         AV30Userlogin_1_cacherepository = new SdtCacheRepository(context);
         AV31Userlogin_2_auttypename = "";
         AV32Userlogin_3_username = "";
         A437UserNameSpace = "";
         A40UserName = "";
         A41UserEMail = "";
         A358UserAutTypeName = "";
         A286UserGUID = "";
         P00552_A286UserGUID = new string[] {""} ;
         P00552_A39UserIsDlt = new bool[] {false} ;
         P00552_A1040UserIsDevice = new bool[] {false} ;
         P00552_A41UserEMail = new string[] {""} ;
         P00552_A40UserName = new string[] {""} ;
         P00552_A358UserAutTypeName = new string[] {""} ;
         P00552_A437UserNameSpace = new string[] {""} ;
         AV15UserGUID = "";
         AV20GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
         // The buffer order must match getResults and the SELECT column order: GUID, deleted flag,
         // device flag, e-mail, name, auth type, namespace.
         pr_default = new DataStoreProvider(context, new usergetbylogin__default(),
            new Object[][] {
                new Object[] {
               P00552_A286UserGUID, P00552_A39UserIsDlt, P00552_A1040UserIsDevice, P00552_A41UserEMail, P00552_A40UserName, P00552_A358UserAutTypeName, P00552_A437UserNameSpace
               }
            }
         );
      }

      private string AV21AutTypeName ;
      private string AV23UserAuthTypeName ;
      private string AV27MasterRepositoryGUID ;
      private string AV26AuthenticationTypeName ;
      private string AV31Userlogin_2_auttypename ;
      private string AV30Userlogin_1_cacherepository_gxTpr_Namespace ;
      private string AV30Userlogin_1_cacherepository_gxTpr_Useridentification ;
      private string AV30Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
      /// <summary>
      /// Column values copied from the current cursor row; only UserGUID is carried on, into
      /// AV15UserGUID.
      /// </summary>
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string A286UserGUID ;
      private string AV15UserGUID ;
      private bool AV24isValidAuthType ;
      /// <summary>
      /// Result of the e-mail pattern test on the name; it chooses the name or e-mail filter for
      /// 'namema'.
      /// </summary>
      private bool AV33Udparg4 ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private string AV22Name ;
      private string AV17UserName ;
      private string AV32Userlogin_3_username ;
      private string A40UserName ;
      private string A41UserEMail ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV18User ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtErrorSDT AV12Error ;
      private SdtCacheRepository_Authentication AV25AuthenticationType ;
      private SdtCacheRepository AV28CacheMasterRepository ;
      private SdtCacheRepository AV30Userlogin_1_cacherepository ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the cursor writes each row into through getResults.
      /// </summary>
      private string[] P00552_A286UserGUID ;
      private bool[] P00552_A39UserIsDlt ;
      private bool[] P00552_A1040UserIsDevice ;
      private string[] P00552_A41UserEMail ;
      private string[] P00552_A40UserName ;
      private string[] P00552_A358UserAutTypeName ;
      private string[] P00552_A437UserNameSpace ;
      private SdtGAMGetUserDataValid_SDT AV20GAMGetUserDataValid_SDT ;
      private SdtUserSDT aP2_User ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Supplies cursor P00552 for the GAM data store: the dynamic SQL, the parameter definitions and
   /// the mapping of result columns into the procedure's buffers.
   /// </summary>
   public class usergetbylogin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL text and a skip mask for the seven parameters. Fixed filters: type name
      /// equal to the lowercased parameter, not a device, not deleted, no non-null UserName that
      /// rtrim turns into NULL, and not the anonymous GUID. The namespace filter is added only for
      /// a non-blank namespace. Example: identification 'namema' with AV33Udparg4 true adds only
      /// the UserEMail clause, so skippedParms[3], [4] and [5] are 1. Any value other than 'name',
      /// 'email' or 'namema' adds no name filter at all.
      /// </summary>
      protected Object[] conditional_P00552( IGxContext context ,
                                             string AV30Userlogin_1_cacherepository_gxTpr_Namespace ,
                                             string AV30Userlogin_1_cacherepository_gxTpr_Useridentification ,
                                             bool AV33Udparg4 ,
                                             string A437UserNameSpace ,
                                             string A40UserName ,
                                             string AV32Userlogin_3_username ,
                                             string A41UserEMail ,
                                             string A358UserAutTypeName ,
                                             string AV31Userlogin_2_auttypename ,
                                             bool A1040UserIsDevice ,
                                             bool A39UserIsDlt ,
                                             string A286UserGUID ,
                                             string AV30Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Indices follow ParDef order; 1 marks a parameter whose clause was left out, 0 one that
         // is sent.
         short[] skippedParms = new short[7];
         Object[] statement = new Object[2];
         scmdbuf = "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserName, UserAutTypeName, UserNameSpace FROM \"User\"";
         AddWhere(sWhereString, "(UserAutTypeName = LOWER(:AV31Userlogin_2_auttypename))");
         AddWhere(sWhereString, "(Not UserIsDevice = 1)");
         AddWhere(sWhereString, "(Not UserIsDlt = 1)");
         AddWhere(sWhereString, "(Not (rtrim(UserName) IS NULL AND NOT(UserName IS NULL)))");
         AddWhere(sWhereString, "(UserGUID <> :AV30User_1Anonymoususerguid)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30Userlogin_1_cacherepository_gxTpr_Namespace)) )
         {
            AddWhere(sWhereString, "(UserNameSpace = :AV30User_2Namespace)");
         }
         else
         {
            skippedParms[2] = 1;
         }
         if ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
         {
            AddWhere(sWhereString, "(UserName = :AV32Userlogin_3_username)");
         }
         else
         {
            skippedParms[3] = 1;
         }
         if ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
         {
            AddWhere(sWhereString, "(UserEMail = :AV32Userlogin_3_username)");
         }
         else
         {
            skippedParms[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ! AV33Udparg4 )
         {
            AddWhere(sWhereString, "(UserName = :AV32Userlogin_3_username)");
         }
         else
         {
            skippedParms[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && AV33Udparg4 )
         {
            AddWhere(sWhereString, "(UserEMail = :AV32Userlogin_3_username)");
         }
         else
         {
            skippedParms[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY fixes which row the procedure's first-row loop keeps when several match.
         scmdbuf += " ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt";
         statement[0] = scmdbuf;
         statement[1] = skippedParms;
         return statement ;
      }

      /// <summary>
      /// Cursor 0 unpacks the dynParam array by position, so its order must match the dynParam call
      /// in ExecutePrivate.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00552(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so the definitions are shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00552;
            // Seven definitions in the same order as the values passed to execute and the indices
            // of skippedParms; the name appears four times because each name or e-mail clause has
            // its own slot.
            prmP00552 = new Object[] {
            new ParDef("AV31Userlogin_2_auttypename",GXType.NChar,60,0){ChkEmpty=true} ,
            new ParDef("AV30User_1Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV30User_2Namespace",GXType.Char,60,0){ChkEmpty=true} ,
            new ParDef("AV32Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
            new ParDef("AV32Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
            new ParDef("AV32Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
            new ParDef("AV32Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true}
            };
            def = new CursorDef[] {
                new CursorDef("P00552", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Writes each column of the current row into element 0 of the matching buffer; positions 1
      /// to 7 follow the SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 60);
                  break;
         }
      }

      /// <summary>
      /// Ties the cursor to the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
