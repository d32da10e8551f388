using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// Keeps a value in the application's cache under a cache key (its type and key text), replacing
	/// the value kept there before; the cache lives as long as the application.
	/// </summary>
	public class gxpl_writetoapplicationcache : GXProcedure
	{
		public gxpl_writetoapplicationcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_writetoapplicationcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_CacheKey aP0_CacheKey ,
							 string aP1_CacheValue )
		{
			this.AV8CacheKey = aP0_CacheKey;
			this.AV9CacheValue = aP1_CacheValue;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			Entries[AV8CacheKey.gxTpr_Type+":"+AV8CacheKey.gxTpr_Key] = AV9CacheValue;
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private Sdtgxpl_CacheKey AV8CacheKey ;
		private string AV9CacheValue ;

		/// <summary>
		/// The application's cache: values by their key's type and key text.
		/// </summary>
		internal static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> Entries = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
	}
}
