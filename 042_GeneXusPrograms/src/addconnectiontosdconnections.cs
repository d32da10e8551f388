/*
 * Copies the connection for one repository GUID from connection.gam, named without a directory,
 * into the connection.gam inside the directory returned by getsddirectory. If the directory lookup
 * yields an empty string, the procedure stops. Otherwise readconnection finds the matching
 * connection XML. Only when it is found does addconnection add it, and addconnection itself skips
 * the write when the target already holds that repository.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class addconnectiontosdconnections : GXProcedure
	{
		private string AV10RepositoryGUID ;
		private string AV11SDDirectory ;
		private string AV8ConnectionXML ;
		private string GXt_char1 ;
		private bool AV9Found ;
		public addconnectiontosdconnections( )
		{
			context = (IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public addconnectiontosdconnections( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RepositoryGUID )
		{
			this.AV10RepositoryGUID = aP0_RepositoryGUID;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_RepositoryGUID )
		{
			addconnectiontosdconnections objaddconnectiontosdconnections;
			objaddconnectiontosdconnections = new addconnectiontosdconnections();
			objaddconnectiontosdconnections.AV10RepositoryGUID = aP0_RepositoryGUID;
			objaddconnectiontosdconnections.context.SetSubmitInitialConfig(context);
			objaddconnectiontosdconnections.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objaddconnectiontosdconnections);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addconnectiontosdconnections)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV11SDDirectory;
			// This procedure's context is passed to every nested procedure, so their cleanup
			// leaves its connections open.
			new getsddirectory(context ).execute( out  GXt_char1) ;
			AV11SDDirectory = GXt_char1;
			if ( StringUtil.StrCmp(AV11SDDirectory, "") != 0 )
			{
				GXt_char1 = AV8ConnectionXML;
				new readconnection(context ).execute(  "connection.gam",  AV10RepositoryGUID, out  AV9Found, out  GXt_char1) ;
				AV8ConnectionXML = GXt_char1;
				// When no connection with the GUID exists in the source file, the target file is
				// left untouched.
				if ( AV9Found )
				{
					// The target path joins the directory and file name with a backslash; a
					// directory value that already ends in one gives a doubled separator.
					new addconnection(context ).execute(  AV11SDDirectory+"\\connection.gam",  AV8ConnectionXML) ;
				}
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
			AV11SDDirectory = "";
			AV8ConnectionXML = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
