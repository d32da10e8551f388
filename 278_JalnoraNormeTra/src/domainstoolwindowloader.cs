/*
 * Forwards a string and a version id to adomainstoolwindowloader. execute creates that class by
 * name through ClassLoader, passing the current context, and calls its execute. executeSubmit
 * instead sends the call through the COM+ queued component adomainstoolwindowloaderQC.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
namespace Jalnora.NormeTra
{
	public class domainstoolwindowloader : GXProcedure
	{
		public domainstoolwindowloader( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// With a shared context, IsMain is false, so cleanup leaves its connections open.
		/// </summary>
		public domainstoolwindowloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_str ,
							 long aP1_versionId )
		{
			this.AV2str = aP0_str;
			this.AV3versionId = aP1_versionId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_str ,
								   long aP1_versionId )
		{
			IadomainstoolwindowloaderQC stubClass = null;
			try
			{
				Object OldComponentServices = Marshal.BindToMoniker( "new:Jalnora.NormeTra.adomainstoolwindowloaderQC");
				 // The "queue:" moniker returns a recorder proxy, so the execute call is recorded
				 // and delivered to the queued component later, not run at once.
				 stubClass = (IadomainstoolwindowloaderQC) Marshal.BindToMoniker( "queue:/new:Jalnora.NormeTra.adomainstoolwindowloaderQC");
				 stubClass.execute(aP0_str, aP1_versionId );
			}
			finally
			{
				// Releases the COM proxy even when binding or the call throws, but only if binding
				// produced one.
				if (stubClass != null)
				{
					Marshal.ReleaseComObject(stubClass);
				}
			}
		}

		private void executePrivate( )
		{
			/* Using server side execution */
			args = new object[] {(string)AV2str,(long)AV3versionId} ;
			// Passes this context to the loader's constructor, so the loader runs with IsMain
			// false and does not close the shared connections.
			ClassLoader.Execute("adomainstoolwindowloader","Jalnora.NormeTra","adomainstoolwindowloader", new Object[] {context}, "execute", args);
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

		private long AV3versionId ;
		private string AV2str ;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private Object[] args ;
	}

}
