/*
 * Checks whether an authentication type name supplied for a user matches one configured in the
 * cached repository. executePrivate walks the repository's authentication list in order and
 * compares names without regard to case after trimming. The first match sets the valid flag and is
 * returned as the authentication type. Results come back through out parameters from execute, or
 * as the boolean return value of executeUdp. Every run ends in cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.Security.API{
   public class gamvalidrepositoryauthenticationtype : GXProcedure
   {
      public gamvalidrepositoryauthenticationtype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamvalidrepositoryauthenticationtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserAutTypeName ,
                           out SdtCacheRepository_Authentication aP2_AuthenticationType ,
                           out bool aP3_isValidAuthType )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserAutTypeName = aP1_UserAutTypeName;
         // Placeholder authentication object; executePrivate overwrites it with each list item it
         // examines.
         this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV8isValidAuthType = false ;
         initialize();
         executePrivate();
         aP2_AuthenticationType=this.AV9AuthenticationType;
         aP3_isValidAuthType=this.AV8isValidAuthType;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the validity flag as the value.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserAutTypeName ,
                              out SdtCacheRepository_Authentication aP2_AuthenticationType )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserAutTypeName = aP1_UserAutTypeName;
         this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV8isValidAuthType = false ;
         initialize();
         executePrivate();
         aP2_AuthenticationType=this.AV9AuthenticationType;
         aP3_isValidAuthType=this.AV8isValidAuthType;
         return AV8isValidAuthType ;
      }

      /// <summary>
      /// Queues the check on the thread pool with a new instance, so it runs after this method
      /// returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserAutTypeName ,
                                 out SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                 out bool aP3_isValidAuthType )
      {
         gamvalidrepositoryauthenticationtype objgamvalidrepositoryauthenticationtype;
         objgamvalidrepositoryauthenticationtype = new gamvalidrepositoryauthenticationtype();
         objgamvalidrepositoryauthenticationtype.AV10CacheRepository = aP0_CacheRepository;
         objgamvalidrepositoryauthenticationtype.AV11UserAutTypeName = aP1_UserAutTypeName;
         objgamvalidrepositoryauthenticationtype.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         objgamvalidrepositoryauthenticationtype.AV8isValidAuthType = false ;
         objgamvalidrepositoryauthenticationtype.context.SetSubmitInitialConfig(context);
         objgamvalidrepositoryauthenticationtype.initialize();
         // PropagateCulture gives the pool thread the caller's culture, which matters for the
         // lower-casing in the comparison.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objgamvalidrepositoryauthenticationtype);
         aP2_AuthenticationType=this.AV9AuthenticationType;
         aP3_isValidAuthType=this.AV8isValidAuthType;
      }

      /// <summary>
      /// Exceptions on the pool thread are written to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamvalidrepositoryauthenticationtype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV8isValidAuthType = false ;
         // The collection is indexed from 1, so the loop covers indexes 1 through Count inclusive.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count )
         {
            // This field is overwritten on every pass, so when no name matches it holds the last
            // item examined. With an empty list it stays the empty object made by the entry point,
            // so callers must test the validity flag.
            AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV14GXV1));
            // Both sides are lower-cased and trimmed, so for example " LOCAL " matches "local",
            // while any other difference in spelling does not.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV11UserAutTypeName))) == 0 )
            {
               AV8isValidAuthType = true ;
               // Stops at the first match, so later items with the same name are never reached.
               if (true) break;
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called before every run; it resets the context's error code to 0.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV14GXV1 ;
      private string AV11UserAutTypeName ;
      private bool AV8isValidAuthType ;
      private bool aP3_isValidAuthType ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheRepository_Authentication AV9AuthenticationType ;
      private SdtCacheRepository_Authentication aP2_AuthenticationType ;
   }

}
