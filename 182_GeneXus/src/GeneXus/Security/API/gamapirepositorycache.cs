/*
 * Reads, writes or removes a serialized repository record in a shared cache, chosen by a mode
 * string of GET, SET or RLO, and reports failures as entries in an error collection. The trimmed
 * repository GUID is the cache key, and gamgetcache, gamsetcache and gamremovecache do the cache
 * work under the fixed group name com.genexus.gam.repositories. The repository is passed by
 * reference, so GET replaces its fields with the cached copy and SET stamps its load time before
 * storing it. Any other mode string does nothing and returns an empty error list.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class gamapirepositorycache : GXProcedure
    {
        /// <summary>
        /// Standalone entry that builds its own context and loads data stores; IsMain true makes
        /// cleanup close that context's connections.
        /// </summary>
        public gamapirepositorycache()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        /// <summary>
        /// Nested entry that reuses the caller's context; IsMain false leaves its connections open
        /// for the caller.
        /// </summary>
        public gamapirepositorycache(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        /// <summary>
        /// Copies the arguments into fields, runs the body inline, then hands back the possibly
        /// updated repository and the errors. initialize runs after the copy and recreates
        /// AV15Errors, so the list always starts empty.
        /// </summary>
        public void execute( string aP0_GAMMode ,
                             ref SdtCacheRepository aP1_CacheRepository ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            this.AV8GAMMode = aP0_GAMMode;
            this.AV14CacheRepository = aP1_CacheRepository;
            this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP1_CacheRepository=this.AV14CacheRepository;
            aP2_Errors=this.AV15Errors;
         }

         /// <summary>
         /// Returns the error list as the result; the out errors land in the aP2_Errors field.
         /// </summary>
         public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMMode ,
                                                          ref SdtCacheRepository aP1_CacheRepository )
         {
            execute(aP0_GAMMode, ref aP1_CacheRepository, out aP2_Errors);
            return AV15Errors ;
         }

         /// <summary>
         /// Same argument handling as execute, but the body is started through SubmitImpl instead
         /// of calling initialize and ExecutePrivate directly.
         /// </summary>
         public void executeSubmit( string aP0_GAMMode ,
                                    ref SdtCacheRepository aP1_CacheRepository ,
                                    out GXBaseCollection<SdtErrorSDT> aP2_Errors )
         {
            this.AV8GAMMode = aP0_GAMMode;
            this.AV14CacheRepository = aP1_CacheRepository;
            this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_CacheRepository=this.AV14CacheRepository;
            aP2_Errors=this.AV15Errors;
         }

         protected override void ExecutePrivate( )
         {
            // Trimmed for every mode, including RLO, which never checks the GUID; a GUID of "  ab1
            // " gives the key "ab1".
            AV25GAMCacheKey = StringUtil.Trim( AV14CacheRepository.gxTpr_Guid);
            if ( StringUtil.StrCmp(AV8GAMMode, "GET") == 0 )
            {
               // A blank or whitespace-only GUID gives error 2 without touching the cache.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
               {
                  // Fills AV24Cache with the cache handle and AV26GAMCacheValue with the stored
                  // JSON; the key goes by reference, so the callee can change it.
                  new GeneXus.Security.API.gamgetcache(context).execute( AV14CacheRepository, "com.genexus.gam.repositories", AV28GAMCacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  AV26GAMCacheValue) ;
                  // Nothing stored under the key is also reported as error 2.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMCacheValue)) )
                  {
                     // Overwrites the caller's repository object in place with the cached JSON.
                     AV14CacheRepository.FromJSonString(AV26GAMCacheValue, null);
                     // A cached entry whose Id comes back as 0 is treated as missing and gives
                     // error 2.
                     if ( 0 == AV14CacheRepository.gxTpr_Id )
                     {
                        AV9Error = new SdtErrorSDT(context);
                        AV9Error.gxTpr_Code = 2;
                        AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(2));
                        AV15Errors.Add(AV9Error, 0);
                     }
                  }
                  else
                  {
                     AV9Error = new SdtErrorSDT(context);
                     AV9Error.gxTpr_Code = 2;
                     AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(2));
                     AV15Errors.Add(AV9Error, 0);
                  }
               }
               else
               {
                  AV9Error = new SdtErrorSDT(context);
                  AV9Error.gxTpr_Code = 2;
                  AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(2));
                  AV15Errors.Add(AV9Error, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV8GAMMode, "SET") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
               {
                  // Run first for the cache handle and key; the value it returns is overwritten
                  // below before anything is stored.
                  new GeneXus.Security.API.gamgetcache(context).execute( AV14CacheRepository, "com.genexus.gam.repositories", AV28GAMCacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  AV26GAMCacheValue) ;
                  AV23Now = DateTimeUtil.Now( context);
                  // The stamp is set on the repository itself, so both the stored JSON and the
                  // caller's object carry it.
                  AV14CacheRepository.gxTpr_Cacheloaddatetime = AV23Now;
                  AV26GAMCacheValue = AV14CacheRepository.ToJSonString(false, true);
                  new GeneXus.Security.API.gamsetcache(context).execute( AV14CacheRepository, ref  AV24Cache, AV25GAMCacheKey, AV26GAMCacheValue) ;
               }
               else
               {
                  AV9Error = new SdtErrorSDT(context);
                  AV9Error.gxTpr_Code = 2;
                  AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(2));
                  AV15Errors.Add(AV9Error, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV8GAMMode, "RLO") == 0 )
            {
               // Runs with whatever key the trim produced, even an empty one, and adds no errors.
               new GeneXus.Security.API.gamremovecache(context).execute( AV14CacheRepository, "com.genexus.gam.repositories", AV28GAMCacheAdditionalName, AV25GAMCacheKey) ;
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

         /// <summary>
         /// Resets the working fields; AV28GAMCacheAdditionalName stays empty and is what all three
         /// cache calls receive.
         /// </summary>
         public override void initialize( )
         {
            AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            AV25GAMCacheKey = "";
            AV26GAMCacheValue = "";
            AV28GAMCacheAdditionalName = "";
            AV24Cache = new CacheAPI();
            AV9Error = new SdtErrorSDT(context);
            GXt_char1 = "";
            AV23Now = (DateTime)(DateTime.MinValue);
         }

         private string AV8GAMMode ;
         private string AV25GAMCacheKey ;
         private string GXt_char1 ;
         private DateTime AV23Now ;
         private string AV26GAMCacheValue ;
         private string AV28GAMCacheAdditionalName ;
         private CacheAPI AV24Cache ;
         private SdtCacheRepository AV14CacheRepository ;
         private SdtCacheRepository aP1_CacheRepository ;
         private GXBaseCollection<SdtErrorSDT> AV15Errors ;
         private SdtErrorSDT AV9Error ;
         private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
