/*
 * Checks whether the native client library required for a given database code exists in the
 * application's bin folder, and builds a message naming the library and the expected path when it
 * does not. Each entry point stores its arguments in fields and calls initialize to create the
 * file helper. executePrivate then does the check and ends with cleanup. execute returns results
 * through out parameters, executeUdp also returns the description, and executeSubmit queues the
 * check on a new instance in the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class allneededdllsarepresent : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and loads data stores, and IsMain true lets
		/// cleanup close that context's connections.
		/// </summary>
		public allneededdllsarepresent( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// When called from another procedure the caller's context is shared, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public allneededdllsarepresent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AppPath ,
			short aP1_Dbms ,
			out bool aP2_DLLIsMissing ,
			out string aP3_ErrDsc )
		{
			this.AV13AppPath = aP0_AppPath;
			this.AV8Dbms = aP1_Dbms;
			this.AV16DLLIsMissing = false ;
			this.AV15ErrDsc = "" ;
			initialize();
			executePrivate();
			aP2_DLLIsMissing=this.AV16DLLIsMissing;
			aP3_ErrDsc=this.AV15ErrDsc;
		}

		public string executeUdp( string aP0_AppPath ,
			short aP1_Dbms ,
			out bool aP2_DLLIsMissing )
		{
			this.AV13AppPath = aP0_AppPath;
			this.AV8Dbms = aP1_Dbms;
			this.AV16DLLIsMissing = false ;
			this.AV15ErrDsc = "" ;
			initialize();
			executePrivate();
			aP2_DLLIsMissing=this.AV16DLLIsMissing;
			aP3_ErrDsc=this.AV15ErrDsc;
			return AV15ErrDsc ;
		}

		public void executeSubmit( string aP0_AppPath ,
			short aP1_Dbms ,
			out bool aP2_DLLIsMissing ,
			out string aP3_ErrDsc )
		{
			allneededdllsarepresent objallneededdllsarepresent;
			objallneededdllsarepresent = new allneededdllsarepresent();
			objallneededdllsarepresent.AV13AppPath = aP0_AppPath;
			objallneededdllsarepresent.AV8Dbms = aP1_Dbms;
			objallneededdllsarepresent.AV16DLLIsMissing = false ;
			objallneededdllsarepresent.AV15ErrDsc = "" ;
			objallneededdllsarepresent.context.SetSubmitInitialConfig(context);
			objallneededdllsarepresent.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objallneededdllsarepresent);
			aP2_DLLIsMissing=this.AV16DLLIsMissing;
			aP3_ErrDsc=this.AV15ErrDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((allneededdllsarepresent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		/// <summary>
		/// Only codes 4, 9, 5, 11 and 18 name a library, and codes 4 and 9 name the same one. Any
		/// other code leaves the name empty, so the file check is skipped and the result stays
		/// not-missing with an empty description.
		/// </summary>
		void executePrivate( )
		{
			AV9DllName = "" ;
			AV15ErrDsc = "" ;
			AV16DLLIsMissing = false;
			if ( AV8Dbms == 4 )
			{
				AV9DllName = "IBM.Data.DB2.iSeries.dll";
			}
			else if ( AV8Dbms == 9 )
			{
				AV9DllName = "IBM.Data.DB2.iSeries.dll";
			}
			else if ( AV8Dbms == 5 )
			{
				AV9DllName = "IBM.Data.DB2.dll";
			}
			else if ( AV8Dbms == 11 )
			{
				AV9DllName = "IBM.Data.Informix.dll";
			}
			else if ( AV8Dbms == 18 )
			{
				AV9DllName = "libmySQL.dll";
			}
			if ( StringUtil.StrCmp(AV9DllName, "") != 0 )
			{
				// The application path is concatenated as is, so it must end with a separator; for
				// example, "C:\App\" with code 5 gives "C:\App\bin\IBM.Data.DB2.dll".
				AV14BinFolder = AV13AppPath + "bin\\" + AV9DllName;
				AV12File.Source = AV14BinFolder;
				AV16DLLIsMissing = !(bool)(AV12File.Exists());
				if ( AV16DLLIsMissing )
				{
					// The message is fetched through GetMessage first, and the {0} and {1}
					// placeholders are then filled by plain text replacement with the library name
					// and full path.
					AV15ErrDsc = context.GetMessage( "The following non-distributable dll was not found: \"{0}\". You need to copy it to \"{1}\" in order to connect to the DBMS.", "");
					AV15ErrDsc = StringUtil.StringReplace( AV15ErrDsc, "{0}", AV9DllName);
					AV15ErrDsc = StringUtil.StringReplace( AV15ErrDsc, "{1}", AV14BinFolder);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context; exitApplication
		/// runs in both cases.
		/// </summary>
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

		/// <summary>
		/// Must run before executePrivate, because AV12File is created here from the context's
		/// physical path.
		/// </summary>
		public override void initialize( )
		{
			AV9DllName = "";
			AV14BinFolder = "";
			AV12File = new GxFile(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private short AV8Dbms ;
		private string AV13AppPath ;
		private string AV15ErrDsc ;
		private string AV9DllName ;
		private string AV14BinFolder ;
		private bool AV16DLLIsMissing ;
		private bool aP2_DLLIsMissing ;
		private string aP3_ErrDsc ;
		private GxFile AV12File ;
	}

}
