/*
 * Maps a catalog property identifier to its default value string. "Version" gives "0", four flag
 * properties give "False", and any other id gives an empty string. Callers can run the lookup
 * in-line through execute (out parameter) or executeUdp (return value), or queue it with
 * executeSubmit. Each path sets the id, clears the result, runs initialize and then
 * executePrivate, which ends by calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getcatalogpropertydefaultvalue : GXProcedure
	{
		/// <summary>
		/// Standalone use creates and owns its own context, so IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public getcatalogpropertydefaultvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Embedded use shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public getcatalogpropertydefaultvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_CatPropertyId ,
                            out string aP1_CatPropertyValue )
		{
			this.AV8CatPropertyId = aP0_CatPropertyId;
			this.AV9CatPropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_CatPropertyValue=this.AV9CatPropertyValue;
		}

		public string executeUdp( string aP0_CatPropertyId )
		{
			this.AV8CatPropertyId = aP0_CatPropertyId;
			this.AV9CatPropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_CatPropertyValue=this.AV9CatPropertyValue;
			return AV9CatPropertyValue ;
		}

		/// <summary>
		/// Runs on a fresh instance whose own context is seeded from this one by
		/// SetSubmitInitialConfig. The work is queued on the thread pool, and this method returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_CatPropertyId ,
                                  out string aP1_CatPropertyValue )
		{
			getcatalogpropertydefaultvalue objgetcatalogpropertydefaultvalue;
			objgetcatalogpropertydefaultvalue = new getcatalogpropertydefaultvalue();
			objgetcatalogpropertydefaultvalue.AV8CatPropertyId = aP0_CatPropertyId;
			objgetcatalogpropertydefaultvalue.AV9CatPropertyValue = "" ;
			objgetcatalogpropertydefaultvalue.context.SetSubmitInitialConfig(context);
			objgetcatalogpropertydefaultvalue.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objgetcatalogpropertydefaultvalue);
			aP1_CatPropertyValue=this.AV9CatPropertyValue;
		}

		/// <summary>
		/// Thread-pool entry point: any exception from the queued run is written to the event log
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getcatalogpropertydefaultvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Only these five ids have a default. An id matching none of them, including an empty
			// id, falls through to the final branch.
			if ( StringUtil.StrCmp(AV8CatPropertyId, "Version") == 0 )
			{
				AV9CatPropertyValue = "0";
			}
			else if ( StringUtil.StrCmp(AV8CatPropertyId, "GAMInitialized") == 0 )
			{
				AV9CatPropertyValue = "False";
			}
			else if ( StringUtil.StrCmp(AV8CatPropertyId, "MultipleRepositories") == 0 )
			{
				AV9CatPropertyValue = "False";
			}
			else if ( StringUtil.StrCmp(AV8CatPropertyId, "UseExternalGAM") == 0 )
			{
				AV9CatPropertyValue = "False";
			}
			else if ( StringUtil.StrCmp(AV8CatPropertyId, "CorporateLicensesOnly") == 0 )
			{
				AV9CatPropertyValue = "False";
			}
			else
			{
				// Unknown ids end with an empty string rather than an error, so callers cannot
				// tell an unknown id from an empty default.
				AV9CatPropertyValue = "" ;
			}
			cleanup();
		}

		public void cleanup( )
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private String AV8CatPropertyId ;
		private String AV9CatPropertyValue ;
		private String aP1_CatPropertyValue ;
	}

}
