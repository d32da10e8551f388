/*
 * Derives a KBCatalog directory from an application path. One trailing backslash is dropped first,
 * then the last path segment is cut off, and "\KBCatalog" is appended to the parent folder that
 * remains. Positions are 1-based, as StringUtil.Substring and StringSearchRev are used here. The
 * public entry points set the input, call initialize, and run executePrivate, which ends with
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getkbcatalogdir : GXProcedure
	{
		public getkbcatalogdir( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getkbcatalogdir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AppPath ,
							 out string aP1_KBCatalogDir )
		{
			this.AV9AppPath = aP0_AppPath;
			this.AV8KBCatalogDir = "" ;
			initialize();
			executePrivate();
			aP1_KBCatalogDir=this.AV8KBCatalogDir;
		}

		public String executeUdp( string aP0_AppPath )
		{
			this.AV9AppPath = aP0_AppPath;
			this.AV8KBCatalogDir = "" ;
			initialize();
			executePrivate();
			aP1_KBCatalogDir=this.AV8KBCatalogDir;
			return AV8KBCatalogDir ;
		}

		public void executeSubmit( string aP0_AppPath ,
								   out string aP1_KBCatalogDir )
		{
			getkbcatalogdir objgetkbcatalogdir;
			objgetkbcatalogdir = new getkbcatalogdir();
			objgetkbcatalogdir.AV9AppPath = aP0_AppPath;
			objgetkbcatalogdir.AV8KBCatalogDir = "" ;
			objgetkbcatalogdir.context.SetSubmitInitialConfig(context);
			objgetkbcatalogdir.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetkbcatalogdir );
			aP1_KBCatalogDir=this.AV8KBCatalogDir;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getkbcatalogdir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Looks at the last character only (position Len, length 1) to detect a trailing
			// backslash.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV9AppPath, StringUtil.Len( AV9AppPath), 1), "\\") == 0 )
			{
				// Keeps Len-1 characters, so "C:\Apps\Web\" becomes "C:\Apps\Web"; only one
				// trailing backslash is removed.
				AV10ParentFolder = StringUtil.Substring( AV9AppPath, 1, StringUtil.Len( AV9AppPath)-1);
			}
			else
			{
				AV10ParentFolder = AV9AppPath;
			}
			// Keeps the text before the last backslash. For "C:\Apps\Web", the last backslash is
			// at position 8, so 7 characters remain: "C:\Apps".
			AV10ParentFolder = StringUtil.Substring( AV10ParentFolder, 1, StringUtil.StringSearchRev( AV10ParentFolder, "\\", -1)-1);
			// Continuing the example, the result is "C:\Apps\KBCatalog".
			AV8KBCatalogDir = AV10ParentFolder+"\\KBCatalog";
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
			// Clears the working folder before each run.
			AV10ParentFolder = "";
			context.Gx_err = 0 ;
		}

		private string AV9AppPath ;
		private string AV8KBCatalogDir ;
		private string AV10ParentFolder ;
		private string aP1_KBCatalogDir ;
	}

}
