/*
 * Reads, writes or removes one repository record in the cache whose name gamgetcachename returns
 * for "RepositoryGAM", keyed by the record's trimmed Guid. The mode string selects the action: GET
 * fills the caller's repository object from the cached JSON, SET replaces the entry with the
 * object's JSON, and RLO removes the entry; any other mode does nothing. The repository is passed
 * by ref, so a GET overwrites the caller's object in place. Each failed check adds an error with
 * code 2 to the returned collection instead of throwing.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class gamapirepositorycache : GXProcedure
   {
      public gamapirepositorycache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamapirepositorycache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller's repository object is input (its Guid and, for SET, its contents) and also
      /// output after a GET.
      /// </summary>
      public void execute( string aP0_GAMMode ,
                           ref SdtCacheRepository aP1_CacheRepository ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8GAMMode = aP0_GAMMode;
         this.AV14CacheRepository = aP1_CacheRepository;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_CacheRepository=this.AV14CacheRepository;
         aP2_Errors=this.AV15Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMMode ,
                                                       ref SdtCacheRepository aP1_CacheRepository )
      {
         this.AV8GAMMode = aP0_GAMMode;
         this.AV14CacheRepository = aP1_CacheRepository;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_CacheRepository=this.AV14CacheRepository;
         aP2_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      public void executeSubmit( string aP0_GAMMode ,
                                 ref SdtCacheRepository aP1_CacheRepository ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamapirepositorycache objgamapirepositorycache;
         objgamapirepositorycache = new gamapirepositorycache();
         objgamapirepositorycache.AV8GAMMode = aP0_GAMMode;
         objgamapirepositorycache.AV14CacheRepository = aP1_CacheRepository;
         objgamapirepositorycache.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamapirepositorycache.context.SetSubmitInitialConfig(context);
         objgamapirepositorycache.initialize();
         // Queues the separately built worker on the thread pool and returns without waiting for
         // it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamapirepositorycache);
         aP1_CacheRepository=this.AV14CacheRepository;
         aP2_Errors=this.AV15Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapirepositorycache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The cache name is resolved on every run before the mode is checked, so even an unknown
         // mode makes this call.
         GXt_char1 = AV22CacheName;
         new gamgetcachename(context ).execute(  "RepositoryGAM", out  GXt_char1) ;
         AV22CacheName = GXt_char1;
         // Trim strips both ends while the emptiness checks below use RTrim. A Guid of "  abc "
         // gives the key "abc", and a Guid made only of spaces fails those checks.
         AV21CacheKey = StringUtil.Trim( AV14CacheRepository.gxTpr_Guid);
         if ( StringUtil.StrCmp(AV8GAMMode, "GET") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
            {
               // An empty cached string counts as a miss and falls to the else branch that reports
               // error 2.
               AV18String = AV19GAMCache.getcache( AV22CacheName, AV21CacheKey);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18String)) )
               {
                  // Deserializing overwrites the caller's object before any validation, so the
                  // caller receives whatever the JSON held even when a check below fails.
                  AV14CacheRepository.FromJSonString(AV18String, null);
                  if ( 0 == AV14CacheRepository.gxTpr_Id )
                  {
                     AV9Error = new SdtErrorSDT(context);
                     AV9Error.gxTpr_Code = 2;
                     AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
                     AV15Errors.Add(AV9Error, 0);
                  }
                  else
                  {
                     // DateTime.MinValue means no expiration is set, so such an entry is accepted
                     // as is. Otherwise the entry is valid while its expiration is at or after the
                     // current time. For example, an expiration one minute before Now sends the
                     // record to gamclearcache and reports error 2, while the caller's object
                     // still holds the expired data.
                     if ( DateTime.MinValue != AV14CacheRepository.gxTpr_Cacheexpirationdate )
                     {
                        AV23Now = DateTimeUtil.Now( context);
                        if ( AV14CacheRepository.gxTpr_Cacheexpirationdate >= AV23Now )
                        {
                        }
                        else
                        {
                           new gamclearcache(context ).execute(  AV14CacheRepository) ;
                           AV9Error = new SdtErrorSDT(context);
                           AV9Error.gxTpr_Code = 2;
                           AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
                           AV15Errors.Add(AV9Error, 0);
                        }
                     }
                  }
               }
               else
               {
                  AV9Error = new SdtErrorSDT(context);
                  AV9Error.gxTpr_Code = 2;
                  AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
                  AV15Errors.Add(AV9Error, 0);
               }
            }
            else
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 2;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
               AV15Errors.Add(AV9Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMMode, "SET") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
            {
               // Any existing entry is removed through a separate SdtGAMCache instance before the
               // JSON is added through the instance built in initialize.
               new SdtGAMCache(context ).removecache( AV22CacheName, AV21CacheKey) ;
               AV18String = AV14CacheRepository.ToJSonString(false);
               AV19GAMCache.addcache( AV22CacheName, AV21CacheKey, AV18String);
            }
            else
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 2;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
               AV15Errors.Add(AV9Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMMode, "RLO") == 0 )
         {
            // RLO removes using the trimmed Guid as the key, without the emptiness check the other
            // modes apply.
            AV19GAMCache.removecache( AV22CacheName, AV21CacheKey);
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
      /// Creates the cache instance used by GET, SET and RLO. AV23Now starts at MinValue and is
      /// read only after the GET path sets it.
      /// </summary>
      public override void initialize( )
      {
         AV22CacheName = "";
         GXt_char1 = "";
         AV21CacheKey = "";
         AV18String = "";
         AV19GAMCache = new SdtGAMCache(context);
         AV9Error = new SdtErrorSDT(context);
         AV23Now = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private string AV8GAMMode ;
      private string AV22CacheName ;
      private string GXt_char1 ;
      private string AV21CacheKey ;
      private string AV18String ;
      private DateTime AV23Now ;
      private SdtGAMCache AV19GAMCache ;
      private SdtCacheRepository aP1_CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtErrorSDT AV9Error ;
   }

}
