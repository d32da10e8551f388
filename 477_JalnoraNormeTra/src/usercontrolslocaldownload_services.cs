/*
 * Entry point for the download procedure that loads the `GXSVer2`, `GAM` and `Default` data
 * stores. `execute` runs the web procedure at once by loading it by name and passing it this
 * context. `executeSubmit` sends the same call through a queued COM+ component instead. `IsMain`
 * decides whether `cleanup` closes the context's connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	public class usercontrolslocaldownload : GXProcedure
	{
		public usercontrolslocaldownload( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2") ;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
		}

		public usercontrolslocaldownload( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsGXSVer2 = context.GetDataStore("GXSVer2");
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_UserControlName )
		{
			this.AV2UserControlName = aP0_UserControlName;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_UserControlName )
		{
			IausercontrolslocaldownloadQC executeWorker = null;
			try
			{
				Object interfaceTester = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.ausercontrolslocaldownloadQC");
				// The `queue:/` moniker returns a queued recorder proxy, so the `execute` call is
				// recorded and delivered later rather than run at once.
				executeWorker = (IausercontrolslocaldownloadQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.ausercontrolslocaldownloadQC");
				executeWorker.execute(aP0_UserControlName );
			}
			finally
			{
				// The proxy is released even if binding or the call throws; it stays null when
				// binding fails.
				if ((executeWorker!= null))
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(executeWorker);
				}
			}
		}

		private void executePrivate( )
		{
			args = new object[] {AV2UserControlName} ;
			// `ClassLoader` builds the procedure through its context-taking constructor, so the
			// callee is not main and leaves this context's connections open, then calls `execute`
			// with the name.
			GeneXus.Metadata.ClassLoader.Execute("ausercontrolslocaldownload","Jalnora.NormeTra", "ausercontrolslocaldownload", new Object[] {( Object )(context)}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

		private string AV2UserControlName ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private object[] args ;
	}

	/// <summary>
	/// Marked for queuing, so its calls can be recorded by the proxy in `executeSubmit`; queued
	/// methods take only input parameters and return nothing.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]public interface IausercontrolslocaldownloadQC
	{
		void execute( string aP0_UserControlName );
	}
}
