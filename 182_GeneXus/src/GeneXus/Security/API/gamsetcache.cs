/*
 * Writes one key and value into a cache object and can trace the write. The caller supplies the
 * cache, the repository settings, the key and the value. The cache is passed by reference and
 * handed back after Set. When the repository's tracing level is above zero, a status message
 * records the repository name, the key and the value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamsetcache : GXProcedure
	{
		public gamsetcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsetcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
			ref CacheAPI aP1_Cache ,
			string aP2_GAMCacheKey ,
			string aP3_GAMCacheValue )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Cache = aP1_Cache;
			this.AV10GAMCacheKey = aP2_GAMCacheKey;
			this.AV12GAMCacheValue = aP3_GAMCacheValue;
			initialize();
			ExecutePrivate();
			aP1_Cache=this.AV8Cache;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
			ref CacheAPI aP1_Cache ,
			string aP2_GAMCacheKey ,
			string aP3_GAMCacheValue )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Cache = aP1_Cache;
			this.AV10GAMCacheKey = aP2_GAMCacheKey;
			this.AV12GAMCacheValue = aP3_GAMCacheValue;
			SubmitImpl();
			aP1_Cache=this.AV8Cache;
		}

		protected override void ExecutePrivate( )
		{
			// When Cachetimeout is 0 the else branch also passes 0, so Set always receives the
			// repository's timeout value.
			if ( AV14CacheRepository.gxTpr_Cachetimeout != 0 )
			{
				AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, AV14CacheRepository.gxTpr_Cachetimeout);
			}
			else
			{
				AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, 0);
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The repository name is lowercased and trimmed. The key and value are written as
				// given, each followed by a colon.
				context.StatusMessage( "GAMTrace-GAMSetCache - RepId:"+StringUtil.Trim( StringUtil.Lower( AV14CacheRepository.gxTpr_Name))+":   Key:"+AV10GAMCacheKey+":   Value:"+AV12GAMCacheValue+":");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that created its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private string AV10GAMCacheKey ;
		private string AV12GAMCacheValue ;
		private CacheAPI AV8Cache ;
		private SdtCacheRepository AV14CacheRepository ;
		private CacheAPI aP1_Cache ;
	}

}
