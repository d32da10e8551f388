/*
 * Reports whether an OS name contains "android", ignoring case, as a boolean. Callers use execute
 * (out parameter), executeUdp (return value) or executeSubmit, which runs a fresh instance on a
 * thread-pool thread. Each of these stores the name, resets the flag to false, calls initialize
 * and then executePrivate, which sets the flag and ends with cleanup. Cleanup closes connections
 * only for an instance that created its own context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdisandroid : GXProcedure
	{
		public gxquerysdisandroid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gxquerysdisandroid( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( String aP0_osName ,
							 out bool aP1_isAndroid )
		{
			this.AV9osName = aP0_osName;
			this.AV10isAndroid = false ;
			initialize();
			executePrivate();
			aP1_isAndroid=this.AV10isAndroid;
		}

		public bool executeUdp( String aP0_osName )
		{
			this.AV9osName = aP0_osName;
			this.AV10isAndroid = false ;
			initialize();
			executePrivate();
			aP1_isAndroid=this.AV10isAndroid;
			return AV10isAndroid ;
		}

		public void executeSubmit( String aP0_osName ,
								   out bool aP1_isAndroid )
		{
			gxquerysdisandroid objgxquerysdisandroid;
			objgxquerysdisandroid = new gxquerysdisandroid();
			objgxquerysdisandroid.AV9osName = aP0_osName;
			objgxquerysdisandroid.AV10isAndroid = false ;
			// The new instance gets its own context, configured from this one, before it runs on
			// another thread.
			objgxquerysdisandroid.context.SetSubmitInitialConfig(context);
			objgxquerysdisandroid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(Object)(objgxquerysdisandroid));
			aP1_isAndroid=this.AV10isAndroid;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxquerysdisandroid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				// The failure is written to the event log before it is rethrown.
				throw e ;
			}
		}

		void executePrivate( )
		{
			// A match is any position above zero, e.g. "Android 14" lowers to "android 14", which
			// is found at 1, so the flag is true, while "iOS" gives 0 and the flag is false.
			if ( StringUtil.StringSearch( StringUtil.Lower( AV9osName), "android", 1) > 0 )
			{
				AV10isAndroid = true ;
			}
			else
			{
				AV10isAndroid = false ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected  void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}

		private String AV9osName;
		private bool AV10isAndroid;
		private bool aP1_isAndroid;
	}

}
