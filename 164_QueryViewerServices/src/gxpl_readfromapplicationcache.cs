using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// Reads the value that gxpl_writetoapplicationcache kept in the application's cache under a
	/// cache key; Found is false, and the value empty, when none is kept.
	/// </summary>
	public class gxpl_readfromapplicationcache : GXProcedure
	{
		public gxpl_readfromapplicationcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_readfromapplicationcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_CacheKey aP0_CacheKey ,
							 out string aP1_CacheValue ,
							 out bool aP2_Found )
		{
			this.AV8CacheKey = aP0_CacheKey;
			initialize();
			executePrivate();
			aP1_CacheValue=this.AV9CacheValue;
			aP2_Found=this.AV10Found;
		}

		void executePrivate( )
		{
			AV10Found = gxpl_writetoapplicationcache.Entries.TryGetValue(AV8CacheKey.gxTpr_Type+":"+AV8CacheKey.gxTpr_Key, out AV9CacheValue);
			if ( ! AV10Found )
			{
				AV9CacheValue = "";
			}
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
		private bool AV10Found ;
	}
}
