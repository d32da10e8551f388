/*
 * Resolves an authentication type name to its type code by searching the Authentications
 * collection of a cached repository passed in by the caller. It reads no database itself and only
 * walks that in-memory collection. A blank name, or a name that matches no entry, yields an empty
 * type and isValid false. When the repository has tracing enabled, the result is also written as a
 * status message.
 */
using System;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgetauthtypegivenauthtypename : GXProcedure
   {
      public gamgetauthtypegivenauthtypename( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context and, unlike the standalone constructor, loads no data stores,
      /// since the lookup only reads the repository object passed in.
      /// </summary>
      public gamgetauthtypegivenauthtypename( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserAutTypeName ,
                           out string aP2_AutType ,
                           out bool aP3_isValid )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserAutTypeName = aP1_UserAutTypeName;
         this.AV9AutType = "" ;
         this.AV12isValid = false ;
         initialize();
         ExecutePrivate();
         aP2_AutType=this.AV9AutType;
         aP3_isValid=this.AV12isValid;
      }

      /// <summary>
      /// Returns isValid and hands the type code back through the out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserAutTypeName ,
                              out string aP2_AutType )
      {
         execute(aP0_CacheRepository, aP1_UserAutTypeName, out aP2_AutType, out aP3_isValid);
         return AV12isValid ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserAutTypeName ,
                                 out string aP2_AutType ,
                                 out bool aP3_isValid )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserAutTypeName = aP1_UserAutTypeName;
         this.AV9AutType = "" ;
         this.AV12isValid = false ;
         SubmitImpl();
         aP2_AutType=this.AV9AutType;
         aP3_isValid=this.AV12isValid;
      }

      protected override void ExecutePrivate( )
      {
         AV12isValid = false ;
         // RTrim reduces an all-space name to empty, so blank input skips the search and returns
         // an empty type with isValid false.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11UserAutTypeName), "")==0 )
         {
            AV9AutType = "" ;
         }
         else
         {
            AV13GXV1 = 1 ;
            // The loop walks the 1-based collection and stops at the first match, so when names
            // are duplicated the earliest entry wins.
            while ( AV13GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count )
            {
               AV8AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV13GXV1));
               // Only the input is lowercased and trimmed, and the stored entry name is compared
               // as it stands. For example, input " Google " becomes "google": it matches an entry
               // named "google" but not one named "Google".
               if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV11UserAutTypeName))) == 0 )
               {
                  AV9AutType = StringUtil.Trim( AV8AuthenticationType.gxTpr_Type);
                  AV12isValid = true ;
                  if (true) break;
               }
               AV13GXV1 = (int)(AV13GXV1+1) ;
            }
         }
         // The trace line is written even when nothing matched, in which case it ends with an
         // empty type.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GetAuthTypeGivenAuthTypeNameFromCache  AuthenticationType:" + AV9AutType);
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
         AV9AutType = "" ;
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
      }

      private int AV13GXV1 ;
      private string AV11UserAutTypeName ;
      private string AV9AutType ;
      private bool AV12isValid ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private string aP2_AutType ;
      private bool aP3_isValid ;
   }

}
