/*
 * Exports a GAM repository connections file. Given a user, password, repository name and GUID, it
 * asks the GAM API for the connection-file XML, filtered to that one repository, and writes that
 * text to an output file. acmdgamwritenewkbconnectionfile does the work. It runs from the command
 * line through Main, or in-process through execute with a caller's context.
 * cmdgamwritenewkbconnectionfile loads that worker by name through ClassLoader, or hands the call
 * to a queued COM component. Each execute copies its inputs into fields, calls initialize and then
 * executePrivate, and finally copies the result fields into its out parameters.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.InteropServices;
	using GeneXus.Application;
	using GeneXus.Resources;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Configuration;
	using GeneXus.Services;
	using GeneXus.Metadata;
	using GeneXus.Cryptography;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Http;
	using GeneXus.Search;
	using System.Web.Services.Protocols;
	/// <summary>
	/// Holds one run's inputs and results in the AV fields that execute, initialize and
	/// executePrivate share.
	/// </summary>
	public class acmdgamwritenewkbconnectionfile : GXProcedure
	{
		/// <summary>
		/// Any exception from argument parsing or the run is written to the event log and the
		/// console, and the process exits with 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				
				// args is passed by ref, so the array read positionally below is the one left
				// after configuration parsing.
				Config.ParseArgs(ref args);
				return new acmdgamwritenewkbconnectionfile().executeCmdLine(args);
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				System.Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Maps positional arguments to parameters in order: User, Password, repositoryName,
		/// repositoryGuid, outputFile, IsOK, Error, ErrorCode. Any missing argument defaults to an
		/// empty string, false or 0. For example, five arguments fill the inputs and leave the last
		/// three at their defaults.
		/// </summary>
		public int executeCmdLine( String[] args )
		{
			String aP0_User ;
			aP0_User = "";
			if ( 0 < args.Length )
			{
				aP0_User = (String)(args[0]);
			}
			else
			{
				aP0_User = "";
			}
			String aP1_Password ;
			aP1_Password = "";
			if ( 1 < args.Length )
			{
				aP1_Password = (String)(args[1]);
			}
			else
			{
				aP1_Password = "";
			}
			String aP2_repositoryName ;
			aP2_repositoryName = "";
			if ( 2 < args.Length )
			{
				aP2_repositoryName = (String)(args[2]);
			}
			else
			{
				aP2_repositoryName = "";
			}
			String aP3_repositoryGuid ;
			aP3_repositoryGuid = "";
			if ( 3 < args.Length )
			{
				aP3_repositoryGuid = (String)(args[3]);
			}
			else
			{
				aP3_repositoryGuid = "";
			}
			String aP4_outputFile ;
			aP4_outputFile = "";
			if ( 4 < args.Length )
			{
				aP4_outputFile = (String)(args[4]);
			}
			else
			{
				aP4_outputFile = "";
			}
			bool aP5_IsOK ;
			aP5_IsOK = false;
			if ( 5 < args.Length )
			{
				// The parsed IsOK, Error and ErrorCode values are only initial values; execute
				// assigns all three as out parameters, so whatever was supplied here is replaced.
				aP5_IsOK = (bool)(BooleanUtil.Val( args[5]));
			}
			else
			{
				aP5_IsOK = false;
			}
			String aP6_Error ;
			aP6_Error = "";
			if ( 6 < args.Length )
			{
				aP6_Error = (String)(args[6]);
			}
			else
			{
				aP6_Error = "";
			}
			short aP7_ErrorCode ;
			aP7_ErrorCode = 0;
			if ( 7 < args.Length )
			{
				aP7_ErrorCode = (short)(NumberUtil.Val( args[7], "."));
			}
			else
			{
				aP7_ErrorCode = 0;
			}
			// The process exit code comes from GX.GXRuntime.ExitCode, not from IsOK or ErrorCode.
			this.execute(aP0_User, aP1_Password, aP2_repositoryName, aP3_repositoryGuid, aP4_outputFile, out aP5_IsOK, out aP6_Error, out aP7_ErrorCode);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Reports to the GXProcedure base that integrated security is on, at the high level set
		/// below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup closes this context's connections.
		/// </summary>
		public acmdgamwritenewkbconnectionfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// In-process constructor: it reuses the caller's context with IsMain false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public acmdgamwritenewkbconnectionfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// IsOK, Error and ErrorCode are reset before the run, so a failed run always reports
		/// false, the GAM failure message, and code 0.
		/// </summary>
		public void execute( string aP0_User ,
		                     string aP1_Password ,
		                     string aP2_repositoryName ,
		                     string aP3_repositoryGuid ,
		                     string aP4_outputFile ,
		                    out bool aP5_IsOK ,
		                    out string aP6_Error ,
		                    out short aP7_ErrorCode )
		{
			this.AV23User = aP0_User;
			this.AV21Password = aP1_Password;
			this.AV27repositoryName = aP2_repositoryName;
			this.AV26repositoryGuid = aP3_repositoryGuid;
			this.AV25outputFile = aP4_outputFile;
			this.AV20IsOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			// initialize must run before executePrivate because it creates the GAM object, the
			// error collection and the XML writer that executePrivate uses.
			initialize();
			executePrivate();
			aP5_IsOK=this.AV20IsOK;
			aP6_Error=this.AV8Error;
			aP7_ErrorCode=this.AV9ErrorCode;
		}

		/// <summary>
		/// Same run as execute, but ErrorCode is returned as the result instead of an out
		/// parameter. The field aP7_ErrorCode serves as the discarded out target.
		/// </summary>
		public short executeUdp( string aP0_User ,
		                         string aP1_Password ,
		                         string aP2_repositoryName ,
		                         string aP3_repositoryGuid ,
		                         string aP4_outputFile ,
		                        out bool aP5_IsOK ,
		                        out string aP6_Error )
		{
			execute(aP0_User, aP1_Password, aP2_repositoryName, aP3_repositoryGuid, aP4_outputFile, out aP5_IsOK, out aP6_Error, out aP7_ErrorCode );
			return AV9ErrorCode ;
		}

		private void executePrivate( )
		{
			// Builds a fresh collection holding exactly one filter, so the GAM call is limited to
			// the repository matching both this GUID and this name.
			AV16GAMRepositoryConnectionFileFilters = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter>( context, "GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter", "Jalnora.NormeTra");
			AV15GAMRepositoryConnectionFileFilter = new GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter(context);
			AV15GAMRepositoryConnectionFileFilter.gxTpr_Guid = AV26repositoryGuid;
			AV15GAMRepositoryConnectionFileFilter.gxTpr_Name = AV27repositoryName;
			AV16GAMRepositoryConnectionFileFilters.Add(AV15GAMRepositoryConnectionFileFilter, 0);
			// The GAM call checks the credentials and, when it succeeds, fills AV22TextXML with
			// the file content. Problems are reported through AV11GAMErrors, which this procedure
			// does not read.
			AV20IsOK = AV10GAM.getconnectionsfile( AV23User,  AV21Password,  AV16GAMRepositoryConnectionFileFilters, ref  AV22TextXML, ref  AV11GAMErrors);
			if ( AV20IsOK )
			{
				// Writes the XML string unchanged as raw text. Open, write and close happen in
				// this order, so the file is closed before cleanup.
				AV24xmlWriter.Open(AV25outputFile);
				AV24xmlWriter.WriteRawText( AV22TextXML);
				AV24xmlWriter.Close();
			}
			else
			{
				AV8Error = context.GetMessage( "Could not change connections orden in connection.gam", "");
				// ErrorCode stays 0 on failure, so callers must check IsOK or Error to detect
				// failure.
				AV9ErrorCode = 0;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate. It closes connections only for a standalone
		/// instance, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every working field a fresh value. The XML writer is built with the context's
		/// physical path.
		/// </summary>
		public override void initialize( )
		{
			AV8Error = "";
			AV16GAMRepositoryConnectionFileFilters = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter>( context, "GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter", "Jalnora.NormeTra");
			AV15GAMRepositoryConnectionFileFilter = new GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter(context);
			AV22TextXML = "";
			AV11GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV10GAM = new GeneXus.Programs.genexussecurity.SdtGAM(context);
			AV24xmlWriter = new GXXMLWriter(context.GetPhysicalPath());
		}

		private short AV9ErrorCode ;
		private string AV23User ;
		private string AV21Password ;
		private string AV27repositoryName ;
		private string AV26repositoryGuid ;
		private string AV25outputFile ;
		private string AV8Error ;
		private string AV22TextXML ;
		private bool AV20IsOK ;
		/// <summary>
		/// These fields exist only as out targets, for example aP7_ErrorCode in executeUdp.
		/// </summary>
		private bool aP5_IsOK ;
		private string aP6_Error ;
		private short aP7_ErrorCode ;
		private GXXMLWriter AV24xmlWriter ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMErrors ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter> AV16GAMRepositoryConnectionFileFilters ;
		private GeneXus.Programs.genexussecurity.SdtGAM AV10GAM ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter AV15GAMRepositoryConnectionFileFilter ;
	}

	/// <summary>
	/// Runs the worker indirectly: in-process by class name through ClassLoader, or through the
	/// queued COM component in executeSubmit.
	/// </summary>
	public class cmdgamwritenewkbconnectionfile : GXProcedure
	{
		/// <summary>
		/// Both constructors look up the GXSVer2, GAM and Default data stores from the context.
		/// </summary>
		public cmdgamwritenewkbconnectionfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		public cmdgamwritenewkbconnectionfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_User ,
		                     string aP1_Password ,
		                     string aP2_repositoryName ,
		                     string aP3_repositoryGuid ,
		                     string aP4_outputFile ,
		                    out bool aP5_IsOK ,
		                    out string aP6_Error ,
		                    out short aP7_ErrorCode )
		{
			this.AV2User = aP0_User;
			this.AV3Password = aP1_Password;
			this.AV4repositoryName = aP2_repositoryName;
			this.AV5repositoryGuid = aP3_repositoryGuid;
			this.AV6outputFile = aP4_outputFile;
			this.AV7IsOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP5_IsOK=this.AV7IsOK;
			aP6_Error=this.AV8Error;
			aP7_ErrorCode=this.AV9ErrorCode;
		}

		public short executeUdp( string aP0_User ,
		                         string aP1_Password ,
		                         string aP2_repositoryName ,
		                         string aP3_repositoryGuid ,
		                         string aP4_outputFile ,
		                        out bool aP5_IsOK ,
		                        out string aP6_Error )
		{
			execute(aP0_User, aP1_Password, aP2_repositoryName, aP3_repositoryGuid, aP4_outputFile, out aP5_IsOK, out aP6_Error, out aP7_ErrorCode );
			return AV9ErrorCode ;
		}

		/// <summary>
		/// Sends the run to the queued COM component. The out parameters are first set to false, ""
		/// and 0 so they are definitely assigned before the queued call.
		/// </summary>
		public void executeSubmit( string aP0_User ,
		                           string aP1_Password ,
		                           string aP2_repositoryName ,
		                           string aP3_repositoryGuid ,
		                           string aP4_outputFile ,
		                          out bool aP5_IsOK ,
		                          out string aP6_Error ,
		                          out short aP7_ErrorCode )
		{
			aP5_IsOK=false;
			aP6_Error="";
			aP7_ErrorCode=0;
			Jalnora.NormeTra.IacmdgamwritenewkbconnectionfileQC ifaceInstance = null;
			try
			{
				Marshal.BindToMoniker("new:Jalnora.NormeTra.acmdgamwritenewkbconnectionfileQC");
				// The first moniker binding's result is discarded. The queue:/new: binding returns
				// the queued proxy whose execute is called with the outputs passed by value.
				ifaceInstance = (Jalnora.NormeTra.IacmdgamwritenewkbconnectionfileQC) Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.acmdgamwritenewkbconnectionfileQC");
				ifaceInstance.execute(aP0_User, aP1_Password, aP2_repositoryName, aP3_repositoryGuid, aP4_outputFile, aP5_IsOK, aP6_Error, aP7_ErrorCode);
			}
			finally
			{
				if ( ifaceInstance != null )
				{
					// Releases the COM proxy in finally, so it is freed even if binding or the
					// call throws.
					Marshal.ReleaseComObject(ifaceInstance);
				}
			}
			// These outputs come from this instance's own fields, which executeSubmit does not
			// change, so they do not carry results from the queued run.
			aP5_IsOK = AV7IsOK;
			aP6_Error = AV8Error;
			aP7_ErrorCode = AV9ErrorCode;
		}

		private void executePrivate( )
		{
			// Boxes the eight parameters into an array. ClassLoader.Execute builds the worker with
			// this context and invokes its execute, and slots 5 to 7 receive the out values.
			args = new Object[]{(Object)(AV2User),(Object)(AV3Password),(Object)(AV4repositoryName),(Object)(AV5repositoryGuid),(Object)(AV6outputFile),AV7IsOK,AV8Error,AV9ErrorCode} ;
			ClassLoader.Execute("acmdgamwritenewkbconnectionfile","Jalnora.NormeTra","acmdgamwritenewkbconnectionfile", new Object[] {context }, "execute", args);
			// The results are unboxed only when the array comes back with all 8 slots; otherwise
			// IsOK, Error and ErrorCode keep their reset values.
			if ( (args != null) && ( args.Length == 8 ) )
			{
				AV7IsOK = (bool)(args[5]);
				AV8Error = (string)(args[6]);
				AV9ErrorCode = (short)(args[7]);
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
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Error = "";
		}

		private short AV9ErrorCode ;
		private string AV2User ;
		private string AV3Password ;
		private string AV4repositoryName ;
		private string AV5repositoryGuid ;
		private string AV6outputFile ;
		private string AV8Error ;
		private bool AV7IsOK ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private bool aP5_IsOK ;
		private string aP6_Error ;
		private short aP7_ErrorCode ;
	}

}
