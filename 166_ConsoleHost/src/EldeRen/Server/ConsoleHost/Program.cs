/*
 * Hosts five WCF services under a base URL taken from the command line, after starting the
 * business layer that Jalnora.Core.Connector reports on. ConsoleOutputListener is registered with
 * CommonServices.Output, so every line sent there, including messages relayed from the connector's
 * SendMessage event, is printed with a timestamp and also traced. Main opens the hosts, waits for
 * "exit", closes them, and in its finally block ends the business layer if it started and
 * terminates the process.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Core;
using EldeRen.Server.Common;
using EldeRen.Server.Services;

namespace EldeRen.Server.ConsoleHost
{
	/// <summary>
	/// Output target that turns section, text, warning and error calls into timestamped console
	/// lines, each also sent to TraceManager.Info.
	/// </summary>
	class ConsoleOutputListener : IOutputTarget
	{
		/// <summary>
		/// Every public method routes through here; if writing or tracing throws, the failure is
		/// reported as an error line instead of propagating.
		/// </summary>
		private void LogMessage(string message)
		{
			try
			{
				System.Console.WriteLine($"{DateTime.Now}:{message}");
				TraceManager.Info(message);
			}
			catch
			{
				AddErrorLine($"ERROR!: Could not log message: {message}");
			}
		}

		#region IOutputTarget Members

		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, false);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{

			StartSection(sectionName, sectionName, reuseSection);
		}

		/// <summary>
		/// The section name is printed twice, once plain and once with a timestamp through
		/// LogMessage.
		/// </summary>
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			Console.WriteLine(sectionName);
			LogMessage(sectionName);
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}


		public void EndSection(string sectionId, string sectionName, bool success)
		{
			LogMessage(sectionName);
		}

		/// <summary>
		/// Writes a blank line; earlier console output stays.
		/// </summary>
		public void Clear()
		{
			Console.WriteLine(string.Empty);
		}

		#endregion

		#region IBaseOutput Members

		/// <summary>
		/// Info, Debug and any other level produce a plain line; only Error and Warning get a
		/// prefix and colour.
		/// </summary>
		public void Add(OutputError value)
		{
			switch (value.Level)
			{
				case MessageLevel.Info:
					AddLine(value.Text);
					break;
				case MessageLevel.Error:
					AddErrorLine(value.Text);
					break;
				case MessageLevel.Warning:
					AddWarningLine(value.Text);
					break;
				case MessageLevel.Debug:
					AddLine(value.Text);
					break;
				default:
					AddLine(value.Text);
					break;
			}
		}

		public void AddText(string value)
		{
			LogMessage(value);
		}

		public void AddLine(string value)
		{
			LogMessage(value);
		}

		/// <summary>
		/// The colour is changed before LogMessage so its console line prints in yellow, then the
		/// previous colour is restored.
		/// </summary>
		public void AddWarningLine(string value)
		{
			ConsoleColor colorToBackUp = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Yellow;

			string message = string.Format("WARNING!: {0}", value);
			LogMessage(message);

			Console.ForegroundColor = colorToBackUp;
		}

		public void AddErrorLine(string value)
		{
			ConsoleColor colorToBackUp = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Red;

			string message = string.Format("ERROR!: {0}", value);
			LogMessage(message);

			Console.ForegroundColor = colorToBackUp;
		}

		/// <summary>
		/// Does nothing when ErrorText is null or empty; otherwise the text appears twice in red,
		/// once raw and once with the "ERROR!: " prefix.
		/// </summary>
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			if (string.IsNullOrEmpty(output.ErrorText))
				return;

			ConsoleColor colorToBackUp = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Red;
			string message = string.Format("ERROR!: {0}", output.ErrorText);
			Console.WriteLine($"{DateTime.Now}:{output.ErrorText}");
			LogMessage(message);
			Console.ForegroundColor = colorToBackUp;
		}

		public void Show()
		{

		}

		#endregion
	}

	/// <summary>
	/// The required ServerUrl value, also accepted under the short name "s", is the base for every
	/// service address.
	/// </summary>
	public class HostCommandLine : CommandLineParser
	{
		[ValueUsage("EldeRen Server URL", Optional = false, AlternateName1 = "s")]
		public string ServerUrl;

		public string GetLogo()
		{
			return base.GetLogo();
		}
	}

	class Program
	{
		static void Main(string[] args)
		{
			int exitCode = 0;
			try
			{
				var commandLine = new HostCommandLine();
				try
				{
					commandLine.Parse(args);
				}
				catch
				{
					// Usage goes to standard error, and the rethrow sends the parse failure to the
					// outer catch, which sets exit code 1.
					Console.Error.WriteLine(commandLine.GetUsage());
					throw;
				}

				System.Console.WriteLine(commandLine.GetLogo());
				System.Console.WriteLine();

				System.Console.WriteLine("Initializing Elderen BL");

				NormeTra.Common.BLManager.Instance.StartBL();
				// If startup failed, the return still runs the finally block, which skips EndBL
				// because the layer is not started.
				if (!Jalnora.Core.Connector.IsBLStarted)
				{
					System.Console.WriteLine("Error starting Elderen Server: " + Jalnora.Core.Connector.StartError);
					return;
				}

				Jalnora.Core.Connector.SendMessage += new EventHandler<Jalnora.Core.Connector.MessageArgs>(Connector_SendMessage);

				CommonServices.Output.AddListener(new ConsoleOutputListener());
				var serviceHosts = new List<ServiceHost>();
				var addr0 = new List<Uri>();
				// Each address is ServerUrl with a fixed suffix, so a ServerUrl of "X" gives
				// "X/TeamWorkService.svc"; a trailing slash in ServerUrl would give a double
				// slash.
				addr0.Add(new Uri(commandLine.ServerUrl + "/TeamWorkService.svc"));
				var s0 = new ServiceHost(typeof(TeamWorkService), addr0.ToArray());
				serviceHosts.Add(s0);
				var addr1 = new List<Uri>();
				addr1.Add(new Uri(commandLine.ServerUrl + "/TeamWorkService2.svc"));
				var s1 = new ServiceHost(typeof(TeamWorkService2), addr1.ToArray());
				serviceHosts.Add(s1);
				var addr2 = new List<Uri>();
				addr2.Add(new Uri(commandLine.ServerUrl + "/KBModelObjectsService.svc"));
				var s2 = new ServiceHost(typeof(KBModelObjectsService), addr2.ToArray());
				serviceHosts.Add(s2);
				var addr3 = new List<Uri>();
				addr3.Add(new Uri(commandLine.ServerUrl + "/KBObjectManagerService.svc"));
				var s3 = new ServiceHost(typeof(KBObjectManagerService), addr3.ToArray());
				serviceHosts.Add(s3);
				var addr4 = new List<Uri>();
				addr4.Add(new Uri(commandLine.ServerUrl + "/HelperService.svc"));
				var s4 = new ServiceHost(typeof(ServerHelper), addr4.ToArray());
				serviceHosts.Add(s4);
				foreach (var serviceHost in serviceHosts)
				{
					// Each host was built with one base address, so index 0 exists.
					CommonServices.Output.AddLine(string.Format("Openning service '{0}' on {1}", serviceHost.Description.Name, serviceHost.BaseAddresses[0].AbsoluteUri));
					serviceHost.Open();
				}
				System.Console.WriteLine("EldeRen Server Started");
				System.Console.WriteLine();
				System.Console.WriteLine("Type 'exit' to close...");
				string text = null;
				do
				{
					text = System.Console.ReadLine();
				}
				while (text != "exit");
				CommonServices.Output.AddLine("Shutting server down...");
				foreach (var serviceHost in serviceHosts)
				{
					CommonServices.Output.AddLine(string.Format("Closing service '{0}'", serviceHost.Description.Name));
					serviceHost.Close();
				}
				System.Console.WriteLine("Services closed.");
			}
			catch(Exception e)
			{
				ConsoleColor colorToBackUp = Console.ForegroundColor;
				Console.ForegroundColor = ConsoleColor.Red;
				System.Console.WriteLine(e.Message);
				System.Console.WriteLine(e.StackTrace);
				var inner = e.InnerException;
				// Walks the whole InnerException chain so wrapped causes are printed after the
				// outer exception.
				while(inner != null)
				{
					System.Console.WriteLine("== INNER ==");
					System.Console.WriteLine(inner.Message);
					System.Console.WriteLine(inner.StackTrace);
					inner = inner.InnerException;
				}
				Console.ForegroundColor = colorToBackUp;
				exitCode = 1;
			}
			finally
			{
				// Runs on normal shutdown, early return and failure alike; Environment.Exit then
				// ends the process with exitCode.
				if (Jalnora.Core.Connector.IsBLStarted)
				{
					Jalnora.Core.Connector.EndBL();
					Jalnora.Architecture.Common.CommonServices.Output.AddLine("EldeRen Server Shut Down");
				}
				Environment.Exit(exitCode);
			}


        }

		/// <summary>
		/// Forwards connector messages to the shared output, which reaches the console listener
		/// registered in Main.
		/// </summary>
		static void Connector_SendMessage(object sender, Jalnora.Core.Connector.MessageArgs e)
		{
			Jalnora.Architecture.Common.CommonServices.Output.AddLine(e.Message);
		}
	}

}
