using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Runtime.Remoting ;
using log4net;
using System.Reflection;
using System.IO;

namespace MiviBexWinSrv
{
	[RunInstaller(true)]
	public class Installer1 : System.Configuration.Install.Installer
	{
		private System.ServiceProcess.ServiceInstaller serviceInstaller;
		private System.ServiceProcess.ServiceProcessInstaller processInstaller;

		public Installer1()
		{
						// This call is required by the Designer.
			InitializeComponent();
			this.processInstaller = new ServiceProcessInstaller();
			this.serviceInstaller = new ServiceInstaller();

			this.processInstaller.Account = ServiceAccount.LocalSystem;
			this.serviceInstaller.StartType = ServiceStartMode.Automatic;
			// Must match the name the service sets at run time, or the installed service will not
			// find its instance.
			this.serviceInstaller.ServiceName = Service1.SVC_NAME;
			Installers.Add(serviceInstaller);
			Installers.Add(processInstaller);

		}

		protected override void Dispose( bool disposing )
		{
		
		}

	
		private void InitializeComponent()
		{
		}
	}

	public class Service1 : System.ServiceProcess.ServiceBase
	{
		public Service1()
		{
		
			// This call is required by the Component Designer.
			InitializeComponent();

			ServiceName = SVC_NAME;
		}
		/// <summary>
		/// The main entry point for the process
		/// </summary>
		static void Main()
		{
			// Setting the source at first write registers it, which needs administrative rights.
			evt.Source = SVC_NAME;
			evt.WriteEntry("Remoting Service initializing");
			System.ServiceProcess.ServiceBase[] ServicesToRun;
	
			ServicesToRun = new System.ServiceProcess.ServiceBase[] { new Service1() };

			System.ServiceProcess.ServiceBase.Run(ServicesToRun);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}

		protected override void Dispose( bool disposing )
		{

		}

		/// <summary>
		/// Set things in motion so your service can do its work.
		/// </summary>
		protected override void OnStart(string[] args)
		{
			evt.WriteEntry("Remoting Service started");

			// ApplicationBase carries a trailing separator, so plain concatenation yields a path
			// inside the service directory; the same file feeds application settings, log4net and
			// remoting.
			string cfile = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "server.exe.config";
			string parentDir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

			// Path and file name must be set before anything reads configuration; a service's
			// working directory is the system folder, not the install folder.
			GeneXus.Configuration.Preferences.ApplicationPath = parentDir;
			GeneXus.Configuration.Config.ConfigFileName = cfile;
			GeneXus.Configuration.Config.ConfigLog = false;

			// Logging is configured before remoting so that objects created by remoting calls
			// already log; edits to the file take effect without a restart.
			log4net.Config.DOMConfigurator.ConfigureAndWatch(new FileInfo(cfile)); 
			
			if (log.IsDebugEnabled)
			{
				log.Debug("OnStart Configuration file: " + cfile) ;
			}
			// Registers the channels and objects declared in the file; an exception here fails the
			// start.
			RemotingConfiguration.Configure(cfile);
		}

		/// <summary>
		/// Stop this service.
		/// </summary>
		protected override void OnStop()
		{
			evt.WriteEntry("Remoting service stopped");

		
		}
		private static EventLog evt = new EventLog("Application");
		public static string SVC_NAME = "Genexus .NET App server";
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	}
}
