/*
 * Decides whether a user's authentication type and name match one of the authentications
 * configured in a cached repository. The raw type is first turned into a domain value by
 * gamvalidauthenticationtype. The repository's Authentications collection is then scanned, and the
 * scan stops at the first entry whose type equals that value and whose name equals the trimmed,
 * lower-cased user name. While the repository's tracing setting is positive, the parameters, the
 * derived type and the result are written as status messages. The answer comes back through the
 * out parameter, or as the return value of executeUdp.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;

   public class gamvalidrepositoryauthenticationtypename : GXProcedure
   {
      int AV16GXV1 ;
      string AV13UserAutType ;
      string AV11UserAutTypeName ;
      string AV15AutTypeDom ;
      String GXt_char1 ;
      bool AV8isValidAuthType ;
      bool aP3_isValidAuthType ;
      SdtCacheRepository AV10CacheRepository ;
      SdtCacheRepository_Authentication AV9AuthenticationType ;

      public gamvalidrepositoryauthenticationtypename( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvalidrepositoryauthenticationtypename( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserAutType ,
                           string aP2_UserAutTypeName ,
                           out bool aP3_isValidAuthType )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV13UserAutType = aP1_UserAutType;
         this.AV11UserAutTypeName = aP2_UserAutTypeName;
         // The result starts as false, so the out parameter is defined even when no entry matches.
         this.AV8isValidAuthType = false ;
         initialize();
         ExecutePrivate();
         aP3_isValidAuthType=this.AV8isValidAuthType;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserAutType ,
                              string aP2_UserAutTypeName )
      {
         execute(aP0_CacheRepository, aP1_UserAutType, aP2_UserAutTypeName, out aP3_isValidAuthType);
         return AV8isValidAuthType ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserAutType ,
                                 string aP2_UserAutTypeName ,
                                 out bool aP3_isValidAuthType )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV13UserAutType = aP1_UserAutType;
         this.AV11UserAutTypeName = aP2_UserAutTypeName;
         this.AV8isValidAuthType = false ;
         SubmitImpl();
         aP3_isValidAuthType=this.AV8isValidAuthType;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is controlled by the repository itself. A value of zero or below suppresses
         // every status message in this procedure.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMValidRepositoryAuthenticationTypeName ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:" + AV10CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:" + AV13UserAutType);
            context.StatusMessage( "GAMTrace-Parm3:" + AV11UserAutTypeName);
         }
         GXt_char1 = AV15AutTypeDom;
         // The raw type goes through gamvalidauthenticationtype, and the value it produces is what
         // gets compared with each entry's Type.
         new Jalnora.Security.API.gamvalidauthenticationtype(context ).execute( AV13UserAutType, out  GXt_char1) ;
         AV15AutTypeDom = GXt_char1;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AutTypeDom:" + AV15AutTypeDom + ":");
         }
         AV8isValidAuthType = false;
         // The collection is indexed from 1 to Count. With an empty collection the loop body never
         // runs and the result stays false.
         AV16GXV1 = 1;
         while ( ( AV16GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count ) )
         {
            AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV16GXV1));
            // Only the user-supplied name is trimmed and lower-cased; the entry's stored name is
            // compared as it is. For example, an input of " Local " becomes "local" and matches an
            // entry named "local" whose type equals the derived value.
            if ( ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Type, AV15AutTypeDom) == 0 ) && ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV11UserAutTypeName))) == 0 ) )
            {
               AV8isValidAuthType = true;
               // The scan stops at the first match, so duplicate entries do not change the result.
               break;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "&isValidAuthType:" + StringUtil.BoolToStr( AV8isValidAuthType));
            context.StatusMessage( "GAMTrace-==++-GAMValidRepositoryAuthenticationTypeName ====== END !!!" );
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
         AV15AutTypeDom = "";
         GXt_char1 = "";
         // This is a placeholder. Each loop iteration overwrites it with the item at the current
         // index.
         AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
      }

   }

}
