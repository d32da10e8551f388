/*
 * Creates a new, uniquely named directory under the application's temporary directory. It returns
 * the directory's full path and the GUID used as its name. The path is the temp directory, a
 * backslash, and a freshly generated GUID. execute returns both values, executeUdp returns the
 * GUID and passes the path as an out parameter, and executeSubmit does the work on a thread-pool
 * instance.
 */
using System;
 using System.IO;

 using GeneXus;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
 using GeneXus.Utils;
  using System.Data.SqlClient;
 using System.Threading;
/// <summary>
/// createexportdir
/// </summary>
namespace GeneXus.Programs {
	public class createexportdir : GXProcedure
	{
		public createexportdir( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public createexportdir( IGxContext context )
		{
			this.context = context;
			 IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ExportDir ,
                           out Guid aP1_GUID )
		{
			// Both outputs are reset to empty values before the run, so they only hold what
			// executePrivate assigns.
			this.AV12ExportDir = "" ;
			this.AV17GUID = Guid.Empty ;
			initialize();
			executePrivate();
			aP0_ExportDir=this.AV12ExportDir;
			aP1_GUID=this.AV17GUID;
		}

		public Guid executeUdp( out string aP0_ExportDir )
		{
			this.AV12ExportDir = "" ;
			this.AV17GUID = Guid.Empty ;
			initialize();
			executePrivate();
			aP0_ExportDir=this.AV12ExportDir;
			aP1_GUID=this.AV17GUID;
			return AV17GUID ;
		}

		public void executeSubmit( out string aP0_ExportDir ,
                                   out Guid aP1_GUID )
		{
			createexportdir objcreateexportdir;
			objcreateexportdir = new createexportdir();
			objcreateexportdir.AV12ExportDir = "" ;
			objcreateexportdir.AV17GUID = Guid.Empty ;
			objcreateexportdir.context.SetSubmitInitialConfig(context);
			objcreateexportdir.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objcreateexportdir);
			aP0_ExportDir=this.AV12ExportDir;
			aP1_GUID=this.AV17GUID;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((createexportdir)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A new GUID is generated on each call, so separate calls give different directory
			// names.
			AV17GUID = Guid.NewGuid( );
			GXt_char1 = AV12ExportDir;
			new gettempdirectory(context ).execute( out  GXt_char1) ;
			// The backslash separator is fixed; for example, temp "C:\Temp" becomes "C:\Temp\"
			// followed by the GUID's default 36-character hyphenated form.
			AV12ExportDir = GXt_char1 + "\\" + AV17GUID.ToString() ;
			// Source must be set before Create, because Create works on the path held in Source.
			AV10Directory.Source = AV12ExportDir;
			AV10Directory.Create();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
	         // The directory object is built from the context's physical path; its Source is later
	         // replaced with the export path.
	         AV10Directory = new GxDirectory(context.GetPhysicalPath());
	            context.Gx_err = 0;
		}

		private string AV12ExportDir ;
		private string GXt_char1 ;
		private Guid AV17GUID ;
		private string aP0_ExportDir ;
		private Guid aP1_GUID ;
		private GxDirectory AV10Directory ;
	}

}
