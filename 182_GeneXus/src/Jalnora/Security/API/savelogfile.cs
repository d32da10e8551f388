/*
 * Appends a timestamped message line to a delimited text file through the context's
 * FileIOInstance. executePrivate formats the current local time with the "o" round-trip pattern
 * and resolves the file name through context.GetMessage. When that name is not blank, it opens the
 * file, writes the text, ends the line and closes it, in that order. The status codes returned by
 * each file call are stored in AV9i.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus;

namespace Jalnora.Security.API
{
	public class savelogfile : GXProcedure
	{
		public savelogfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public savelogfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_msj )
		{
			this.AV8msj = aP0_msj;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_msj )
		{
			savelogfile objsavelogfile;
			objsavelogfile = new savelogfile();
			objsavelogfile.AV8msj = aP0_msj;
			objsavelogfile.context.SetSubmitInitialConfig(context);
			objsavelogfile.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objsavelogfile));
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((savelogfile)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			AV12character = "";
			AV12character = DateTime.Now.ToString("o");
			AV10FileName = context.GetMessage( "c:\\tmp\\logfile.txt", "");
			// A name that is empty or only spaces skips every file call, so nothing is written.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FileName)) )
			{
				AV9i = context.FileIOInstance.dfwopen( AV10FileName, StringUtil.Chr( 9), "", 1, "");
				// The written text is the timestamp between "[- " and " -] ", followed by the
				// message; a message "start" becomes the bracketed time, then "start".
				AV9i = context.FileIOInstance.dfwptxt( "[- "+AV12character+" -] "+AV8msj, 0);
				AV9i = context.FileIOInstance.dfwnext();
				AV9i = context.FileIOInstance.dfwclose();
			}
			cleanup();
		}

		public override void cleanup( )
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
			AV12character = "";
			AV10FileName = "";
			context.Gx_err = 0;
		}

		private short AV9i ;
		private string AV8msj ;
		private string AV12character ;
		private string AV10FileName ;
	}

}
