/*
 * Decides whether the signed-in web session user may share data with an OAuth application
 * identified by its client id, and returns a flag and a list of errors. ExecutePrivate first gets
 * the repository cache, then reads the session, rejects a missing or anonymous user, looks up the
 * application and requires that it allow remote or remote REST authentication. S111 then reads the
 * user's stored scopes for that application through cursor P00RX2 and checks that every scope the
 * application asks for appears among them. The flag becomes true only when that scope check
 * passes; other failures add an ErrorSDT instead. The helper class defines the single
 * parameterized query and maps its columns into the buffers set up in initialize.
 */
namespace GeneXus.Security.API {
   using Microsoft.VisualBasic;
   using Microsoft.CSharp;
   using System;
   using System.Xml.Serialization;
   using System.Web.Services;
   using System.Web.Services.Protocols;
   using GeneXus;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Cryptography;
   using System.Web;
   using System.Web.UI;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using Jalnora.Security.API;
   public class userisallowedsharingdatawithoauthapplication : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a context, and IsMain lets cleanup close its
      /// connections.
      /// </summary>
      public userisallowedsharingdatawithoauthapplication( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context; cleanup leaves that context's connections open.
      /// </summary>
      public userisallowedsharingdatawithoauthapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The outputs are preset to false and an empty collection, and initialize then replaces
      /// AV13Errors before ExecutePrivate takes the errors list from the repository connection
      /// call.
      /// </summary>
      public void execute( string aP0_ApplicationCliId ,
                           out bool aP1_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV9ApplicationCliId = aP0_ApplicationCliId;
         this.AV14isOk = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOk=this.AV14isOk;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Returns the error list and passes the flag back through the out parameter, with execute
      /// doing the work.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationCliId ,
                                                       out bool aP1_isOk )
      {
         execute(aP0_ApplicationCliId, out aP1_isOk, out aP2_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( string aP0_ApplicationCliId ,
                                 out bool aP1_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV9ApplicationCliId = aP0_ApplicationCliId;
         this.AV14isOk = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOk=this.AV14isOk;
         aP2_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // This call fills the repository cache and supplies the errors list; any error here ends
         // the run before tracing and leaves isOk false.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++UserIsAllowedSharingDataWithOAuthApplication ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV9ApplicationCliId) ;
         }
         // Only S111 sets the flag back to true, so every early exit and every error path reports
         // false.
         AV14isOk = false;
         new gamreadwebsessionsession(context ).execute( out  AV16Session) ;
         // A user counts as signed in only when the session GUID is non-blank and differs from the
         // repository's anonymous user GUID; otherwise error 8 is added.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV16Session.gxTpr_User.gxTpr_Guid)) > 0 ) && ( StringUtil.StrCmp(AV16Session.gxTpr_User.gxTpr_Guid, AV11CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // The temporary is passed by ref and copied back, so AV8Application holds whatever the
            // lookup returns; the lookup is by client id, with 0 and an empty string passed for
            // the other arguments.
            GXt_SdtApplicationSDT1 = AV8Application;
            new gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  0, "",  AV9ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
            AV8Application = GXt_SdtApplicationSDT1;
            // A blank GUID on the returned application counts as not found and yields error 39,
            // formatted with the application's client id.
            if ( StringUtil.Len( StringUtil.RTrim( AV8Application.gxTpr_Guid)) > 0 )
            {
               // Either remote authentication flag is enough to go on to the scope check; with
               // neither set, error 605 is added with the client id.
               if ( AV8Application.gxTpr_Clientallowremoterestauthentication || AV8Application.gxTpr_Clientallowremoteauthentication )
               {
                  S111 ();
                  // S111 resets returnInSub to false at its start, and this check ends the run
                  // through cleanup when the flag is set.
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
               else
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 605;
                  AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
                  AV13Errors.Add(AV12Error, 0);
               }
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 39;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
               AV13Errors.Add(AV12Error, 0);
            }
         }
         else
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 8;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
            AV13Errors.Add(AV12Error, 0);
         }
         // The trace lists the errors, both scope strings and the flag; the scope strings stay
         // empty when S111 was not reached, because initialize clears them.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&UserAppScopes:"+AV17UserAppScopes) ;
            context.StatusMessage( "GAMTrace-&AppScopes:"+AV19AppScopes) ;
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV14isOk)) ;
            context.StatusMessage( "GAMTrace-==++-UserIsAllowedSharingDataWithOAuthApplication ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Scope check for the session user and the application found by ExecutePrivate: it either
      /// sets isOk to true or adds error 290, and does neither when the user has no stored scopes
      /// for the application.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00RX2 */
         pr_default.execute(0, new Object[] {AV16Session.gxTpr_User.gxTpr_Guid, AV11CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id});
         // The loop reads at most one row, copying the first row's columns and then breaking; with
         // no matching row, AV17UserAppScopes keeps its empty value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1182UserAppAppId = P00RX2_A1182UserAppAppId[0] ;
            A1RepId = P00RX2_A1RepId[0] ;
            A286UserGUID = P00RX2_A286UserGUID[0] ;
            A1178UserAppScopes = P00RX2_A1178UserAppScopes[0] ;
            n1178UserAppScopes = P00RX2_n1178UserAppScopes[0] ;
            AV17UserAppScopes = StringUtil.Trim( A1178UserAppScopes);
            break;
         }
         // Closing the cursor right after the first row releases it before the scope comparison
         // runs.
         pr_default.close(0);
         if ( StringUtil.Len( StringUtil.RTrim( AV17UserAppScopes)) > 0 )
         {
            GXt_char2 = AV19AppScopes;
            // Gets the application's scope string for this repository and application; its parts
            // are the scopes checked against the user's.
            new gamapplicationscopedetail(context ).execute(  AV11CacheRepository,  AV8Application, "v20", out  GXt_char2) ;
            AV19AppScopes = GXt_char2;
            // "\\+" is a regex for a literal plus sign, so both strings split on '+'; the loops
            // below index the collections from 1 to Count.
            AV22aAppScopes = GxRegex.Split(AV19AppScopes,"\\+");
            AV20aUserScopes = GxRegex.Split(AV17UserAppScopes,"\\+");
            AV27GXV1 = 1;
            // Every application scope must match some user scope; the outer loop stops at the
            // first scope with no match and leaves AV23Scope on it for the error message.
            while ( AV27GXV1 <= AV22aAppScopes.Count )
            {
               AV23Scope = (string)(AV22aAppScopes.Item(AV27GXV1));
               AV25isScopeOK = false;
               AV28GXV2 = 1;
               while ( AV28GXV2 <= AV20aUserScopes.Count )
               {
                  AV24UserScope = (string)(AV20aUserScopes.Item(AV28GXV2));
                  // Matching ignores case and surrounding spaces, so a user scope "OpenID "
                  // matches the application scope "openid".
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV24UserScope)), StringUtil.Trim( StringUtil.Lower( AV23Scope))) == 0 )
                  {
                     AV25isScopeOK = true;
                     break;
                  }
                  AV28GXV2 = (int)(AV28GXV2+1);
               }
               if ( ! AV25isScopeOK )
               {
                  break;
               }
               AV27GXV1 = (int)(AV27GXV1+1);
            }
            // Example: an application with "openid+email" and a user with "email+OPENID+profile"
            // pass, because extra user scopes are allowed; a user with "openid" alone fails on
            // "email", and error 290 names it.
            if ( AV25isScopeOK )
            {
               AV14isOk = true;
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 290;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), AV23Scope, "", "", "", "", "", "", "", "");
               AV13Errors.Add(AV12Error, 0);
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
      /// ExitApp; every exit path of ExecutePrivate ends here.
      /// </summary>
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
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV16Session = new SdtSessionSDT(context);
         AV8Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV12Error = new SdtErrorSDT(context);
         AV17UserAppScopes = "";
         AV19AppScopes = "";
         // One-element arrays serve as the row buffers that getResults fills; their order in the
         // provider list below must match the buf indexes used there.
         P00RX2_A1182UserAppAppId = new long[1] ;
         P00RX2_A1RepId = new int[1] ;
         P00RX2_A286UserGUID = new string[] {""} ;
         P00RX2_A1178UserAppScopes = new string[] {""} ;
         P00RX2_n1178UserAppScopes = new bool[] {false} ;
         A286UserGUID = "";
         A1178UserAppScopes = "";
         GXt_char2 = "";
         AV22aAppScopes = new GxSimpleCollection<string>();
         AV20aUserScopes = new GxSimpleCollection<string>();
         AV23Scope = "";
         AV24UserScope = "";
         pr_default = new DataStoreProvider(context, new userisallowedsharingdatawithoauthapplication__default(),
            new Object[][] {
                new Object[] {
               P00RX2_A1182UserAppAppId, P00RX2_A1RepId, P00RX2_A286UserGUID, P00RX2_A1178UserAppScopes, P00RX2_n1178UserAppScopes
               }
            }
         );
      }

      private int A1RepId ;
      private int AV27GXV1 ;
      private int AV28GXV2 ;
      private long A1182UserAppAppId ;
      private string AV9ApplicationCliId ;
      private string A286UserGUID ;
      private string GXt_char2 ;
      private bool AV14isOk ;
      private bool returnInSub ;
      private bool n1178UserAppScopes ;
      private bool AV25isScopeOK ;
      private string AV17UserAppScopes ;
      private string AV19AppScopes ;
      private string A1178UserAppScopes ;
      private string AV23Scope ;
      private string AV24UserScope ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtSessionSDT AV16Session ;
      private SdtApplicationSDT AV8Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      private SdtErrorSDT AV12Error ;
      private IDataStoreProvider pr_default ;
      private long[] P00RX2_A1182UserAppAppId ;
      private int[] P00RX2_A1RepId ;
      private string[] P00RX2_A286UserGUID ;
      private string[] P00RX2_A1178UserAppScopes ;
      private bool[] P00RX2_n1178UserAppScopes ;
      private GxSimpleCollection<string> AV22aAppScopes ;
      private GxSimpleCollection<string> AV20aUserScopes ;
      private bool aP1_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   public class userisallowedsharingdatawithoauthapplication__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor built from def[0], so cursor number 0 in pr_default.execute
      /// refers to P00RX2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static and is filled once, on first use by any instance.
         if ( def == null )
         {
            Object[] prmP00RX2;
            // The parameter order must match the Object array passed to pr_default.execute: user
            // GUID (Char 40), repository id (Int32), application id (Number 12).
            prmP00RX2 = new Object[] {
            new ParDef("AV16Session__User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV8Application__Id",GXType.Number,12,0)
            };
            // Filters on user GUID, repository and application, and S111 uses only the first row
            // returned.
            def= new CursorDef[] {
                new CursorDef("P00RX2", "SELECT UserAppAppId, RepId, UserGUID, UserAppScopes FROM UserApp WHERE UserGUID = :AV16Session__User__Guid and RepId = :AV11CacheRepository__Id and UserAppAppId = :AV8Application__Id ORDER BY UserGUID, RepId, UserAppAppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RX2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the row's columns into the buffers in order: application id, repository
               // id, the GUID as a 40-character string, the scopes as varchar, and a null flag for
               // the scopes column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
