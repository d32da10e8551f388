/*
 * Reads a repository export and a users export, one JSON object per line, from a source directory,
 * and writes a three-line Repository.Info file into a target directory. getoldrepoinfo loads the
 * data stores and hands the work to agetoldrepoinfo by name through ClassLoader.Execute, then
 * copies both directory strings back out of a shared argument array. agetoldrepoinfo needs
 * initialize to run before executePrivate, because initialize creates the file and data objects.
 * executeSubmit instead queues the call through the COM+ component agetoldrepoinfoQC, which builds
 * its own agetoldrepoinfo and logs any exception rather than throwing it.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Metadata ;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.EnterpriseServices;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	public class getoldrepoinfo : GXProcedure
	{
		private string AV2FromDirectory ;
		private string AV3ToDirectory ;
		private GeneXus.Data.IGxDataStore dsGXSVer2 ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		string aP0_FromDirectory ;
		string aP1_ToDirectory ;
		/// <summary>
		/// ClassLoader.Execute receives this array as the method arguments, so values the called
		/// procedure writes back can be read from it afterwards.
		/// </summary>
		object[] args ;
		public getoldrepoinfo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// With IsMain set, cleanup closes this context's connections, because the context was
			// created here rather than passed in by a caller.
			IsMain = true;
		}

		public getoldrepoinfo(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_FromDirectory ,
		                     ref string aP1_ToDirectory )
		{
			this.AV2FromDirectory = aP0_FromDirectory;
			this.AV3ToDirectory = aP1_ToDirectory;
			initialize();
			executePrivate();
			aP0_FromDirectory=this.AV2FromDirectory;
			aP1_ToDirectory=this.AV3ToDirectory;
		}

		public string executeUdp( ref string aP0_FromDirectory )
		{
			// The second argument comes from the instance field aP1_ToDirectory, not from the
			// caller; the value returned is the target directory as it stands after the run.
			execute(ref aP0_FromDirectory, ref aP1_ToDirectory);
			return AV3ToDirectory ;
		}

		public void executeSubmit( ref string aP0_FromDirectory ,
		                           ref string aP1_ToDirectory )
		{
			IagetoldrepoinfoQC asynctask = null;
			try {
				Object obj = Marshal.BindToMoniker("new:Jalnora.NormeTra.agetoldrepoinfoQC");
				// The queue moniker records the call for later delivery, so no result comes back;
				// the copies below return this object's current fields, not anything the queued
				// run produced.
				asynctask = (IagetoldrepoinfoQC)(Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.agetoldrepoinfoQC"));
				asynctask.execute(aP0_FromDirectory, aP1_ToDirectory );
			}
			finally {
				if (asynctask != null)
					Marshal.ReleaseComObject(asynctask);
			}
			aP0_FromDirectory=this.AV2FromDirectory;
			aP1_ToDirectory=this.AV3ToDirectory;
		}

		void executePrivate( )
		{
			getoldrepoinfo worker = this ;
			worker.args = new Object[]{AV2FromDirectory,AV3ToDirectory} ;
			GeneXus.Metadata.ClassLoader.Execute("conversion-gam20to306-agetoldrepoinfo","Jalnora.NormeTra","conversion.gam20to306.agetoldrepoinfo", new Object[] {context}, "execute", worker.args) ;
			// Values are copied back only when the array still has two elements; otherwise both
			// directory fields keep their earlier values.
			if ((worker.args != null) && (worker.args.Length == 2)){
				AV2FromDirectory =(string)(worker.args[0]);
				AV3ToDirectory =(string)(worker.args[1]);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
		}

	}

	[System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )]
	public class agetoldrepoinfoQC : System.EnterpriseServices.ServicedComponent, IagetoldrepoinfoQC
	{
		public void execute( string aP0_FromDirectory ,
		                     string aP1_ToDirectory )
		{
			try
			{
				(new agetoldrepoinfo()).execute(ref aP0_FromDirectory, ref aP1_ToDirectory );
			}
			catch( Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				Console.WriteLine(e.ToString() );
			}
		}

	}

	public class agetoldrepoinfo : GXProcedure
	{
		string AV11FromDirectory ;
		string AV10ToDirectory ;
		string AV15adminPassword ;
		string AV12JsonData ;
		string aP0_FromDirectory ;
		string aP1_ToDirectory ;
		GxFile AV8File ;
		SdtRepository_Gam2 AV9Repository_Gam2 ;
		SdtUsers_Gam2 AV14User ;
		/// <summary>
		/// Configuration switches are parsed out of args before the remaining values are read as
		/// the two directories; any exception ends the process with exit code 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new agetoldrepoinfo().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				Console.WriteLine(e.ToString() );
				return 1 ;
			}
		}

		public int executeCmdLine( string[] args )
		{
			string aP0_FromDirectory="" ;
			string aP1_ToDirectory="" ;
			// A missing argument becomes an empty string, and executePrivate then adds no
			// separator, leaving bare file names.
			if ( 0 < args.Length )
				aP0_FromDirectory = args[0];
			else
				aP0_FromDirectory = "";
			if ( 1 < args.Length )
				aP1_ToDirectory = args[1];
			else
				aP1_ToDirectory = "";
			execute(ref aP0_FromDirectory, ref aP1_ToDirectory) ;
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Both overrides place this procedure under integrated security at the high level.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		public agetoldrepoinfo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public agetoldrepoinfo(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_FromDirectory ,
		                     ref string aP1_ToDirectory )
		{
			this.AV11FromDirectory = aP0_FromDirectory;
			this.AV10ToDirectory = aP1_ToDirectory;
			initialize();
			executePrivate();
			aP0_FromDirectory=this.AV11FromDirectory;
			aP1_ToDirectory=this.AV10ToDirectory;
		}

		public string executeUdp( ref string aP0_FromDirectory )
		{
			execute(ref aP0_FromDirectory, ref aP1_ToDirectory);
			return AV10ToDirectory ;
		}

		void executePrivate( )
		{
			// A backslash is added only to a nonblank directory, so "C:\old" becomes
			// "C:\old\Repository.json".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FromDirectory)) )
			{
				AV11FromDirectory += "\\";
			}
			AV8File.Source = AV11FromDirectory+"Repository.json";
			AV8File.OpenRead("UTF-8");
			// Every nonblank line is parsed into the same repository object, so the values from
			// the last nonblank line are the ones kept.
			while ( ! AV8File.Eof )
			{
				AV12JsonData = AV8File.ReadLine();
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12JsonData))) )
				{
					AV9Repository_Gam2.FromJSonString(AV12JsonData, null);
				}
			}
			AV8File.Close();
			AV8File.Source = AV11FromDirectory+"Users.json";
			AV8File.OpenRead("UTF-8");
			while ( ! AV8File.Eof )
			{
				AV12JsonData = AV8File.ReadLine();
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV12JsonData))) )
				{
					AV14User.FromJSonString(AV12JsonData, null);
					// A match needs the trimmed, lowercased auth type to be "local" and the user
					// name to equal the "admin" message exactly; if no line matches, the password
					// stays empty.
					if ( ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV14User.gxTpr_Userauttypename)), "local") == 0 ) && ( StringUtil.StrCmp(AV14User.gxTpr_Username, context.GetMessage( "admin", "")) == 0 ) )
					{
						AV15adminPassword = AV14User.gxTpr_Userpwd;
						break;
					}
				}
			}
			AV8File.Close();
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ToDirectory)) )
			{
				AV10ToDirectory += "\\";
			}
			AV8File.Source = AV10ToDirectory+"Repository.Info";
			// The old file is deleted first, so the new content replaces it instead of being added
			// to it.
			AV8File.Delete();
			AV8File.OpenWrite("UTF-8");
			// The output lines are, in order, the repository version, the upgrade value and the
			// admin password, each trimmed.
			AV8File.WriteLine(StringUtil.Trim( AV9Repository_Gam2.gxTpr_Repver));
			AV8File.WriteLine(StringUtil.Trim( AV9Repository_Gam2.gxTpr_Repupg));
			AV8File.WriteLine(StringUtil.Trim( AV15adminPassword));
			AV8File.Close();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs after the connections are closed, so any code after execute returns
			// depends on what ExitApp does.
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// These objects must exist before executePrivate runs, because it uses them without
			// checking for null.
			AV8File = new GxFile( context.GetPhysicalPath());
			AV12JsonData = "";
			AV9Repository_Gam2 = new SdtRepository_Gam2(context);
			AV14User = new SdtUsers_Gam2(context);
			AV15adminPassword = "";
		}

	}

	/// <summary>
	/// Interface queuing lets the queue moniker record calls, which is why the method returns
	/// nothing and takes only input parameters.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagetoldrepoinfoQC
	{
		void execute( string aP0_FromDirectory ,
		              string aP1_ToDirectory );

	}

}
