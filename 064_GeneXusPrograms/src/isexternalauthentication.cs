/*
 * Reports whether authentication is external by calling externalwsconfiguration, keeping its first
 * output and discarding the second. execute returns the flag through an out parameter. executeUdp
 * repeats the same steps and returns the flag, and executeSubmit queues a separate instance on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class isexternalauthentication : GeneXus.Procedure.GXProcedure
	{
		public isexternalauthentication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}
		public isexternalauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_IsExternalAuthentication )
		{
			// The flag defaults to false before the call fills it.
			this.AV8IsExternalAuthentication = false ;
			initialize();
			executePrivate();
			aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
		}

		public bool executeUdp( )
		{
			this.AV8IsExternalAuthentication = false ;
			// executeUdp repeats execute's steps instead of calling it, and it also stores the
			// flag in the out-slot field aP0_IsExternalAuthentication.
			initialize();
			executePrivate();
			aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
			return AV8IsExternalAuthentication ;
		}

		public void executeSubmit( out bool aP0_IsExternalAuthentication )
		{
			isexternalauthentication objisexternalauthentication;
			objisexternalauthentication = new isexternalauthentication();
			objisexternalauthentication.AV8IsExternalAuthentication = false ;
			objisexternalauthentication.context.SetSubmitInitialConfig(context);
			objisexternalauthentication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objisexternalauthentication);
			aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((isexternalauthentication)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The second output lands in AV9Dummy, which nothing in this class reads.
			new externalwsconfiguration(context ).execute(  out AV8IsExternalAuthentication, out  AV9Dummy) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only for a context this instance created itself.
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

		private bool AV8IsExternalAuthentication ;
		private bool AV9Dummy ;
		private bool aP0_IsExternalAuthentication ;
	}

}
