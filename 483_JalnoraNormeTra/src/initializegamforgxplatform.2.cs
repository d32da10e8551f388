/*
 * Thin launcher for ainitializegamforgxplatform. execute loads that class by name at run time and
 * passes it the shared context and the application URL. executeSubmit hands the same call to a
 * queued COM+ component, so the setup runs later without the caller waiting for it.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class initializegamforgxplatform : GXProcedure
	{
		/// <summary>
		/// Standalone entry; IsMain true makes cleanup close the connections after the launched
		/// procedure returns.
		/// </summary>
		public initializegamforgxplatform( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public initializegamforgxplatform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ApplicationURL )
		{
			this.AV2ApplicationURL = aP0_ApplicationURL;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ApplicationURL )
		{
			IainitializegamforgxplatformQC objainitializegamforgxplatformQC = null ;
			try
			{
				object objNewComponent = Marshal.BindToMoniker("new:Jalnora.NormeTra.ainitializegamforgxplatformQC");
				// The queue moniker records the call for the queued component instead of running
				// it at once, so executeSubmit returns without waiting for the setup.
				objainitializegamforgxplatformQC = (IainitializegamforgxplatformQC)Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.ainitializegamforgxplatformQC");
				objainitializegamforgxplatformQC.execute(  aP0_ApplicationURL);
			}
			finally
			{
				// Releases the COM proxy whether or not the call threw.
				if ( objainitializegamforgxplatformQC != null )
				{
					Marshal.ReleaseComObject( objainitializegamforgxplatformQC);
				}
			}
		}

		void executePrivate( )
		{
			// Arguments go into an object array because ClassLoader.Execute binds the target class
			// and method by name.
			args= new Object[] {(string)AV2ApplicationURL};
			// The context is passed as the constructor argument, so the loaded procedure runs
			// nested and does not close this context's connections.
			ClassLoader.Execute("ainitializegamforgxplatform","Jalnora.NormeTra","ainitializegamforgxplatform", new Object[] {context}, "execute", args);
			cleanup();
		}

		/// <summary>
		/// Unlike the procedure it launches, this cleanup does not call ExitApp.
		/// </summary>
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

		private string AV2ApplicationURL ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}

}
