/*
 * Hosts .NET Remoting services described in server.exe.config and keeps the process running. Main
 * creates the one instance and calls startService, which points the framework settings, log4net
 * and remoting at that same file. Main then parks its thread forever so the registered services
 * stay reachable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Reflection;
using System.Threading;

using log4net;

using GeneXus.Configuration;

///<summary>
/// Server
/// </summary>
public class DotNetAppServer
{
	private static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	private static string configurationFile = "server.exe.config";
	private static DotNetAppServer dotNetAppServer = null;

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void startService() 
	{		
		Config.ConfigFileName=configurationFile;
		Config.ConfigLog=false;
		// ConfigureAndWatch also reloads the logging settings whenever the file changes.
		log4net.Config.DOMConfigurator.ConfigureAndWatch(new System.IO.FileInfo(configurationFile));
		log.Debug("Opening "+configurationFile);
		// Registers the channels and well-known service types declared in the file.
		RemotingConfiguration.Configure(configurationFile);
		WellKnownServiceTypeEntry[] wke = RemotingConfiguration.GetRegisteredWellKnownServiceTypes();
		if(log.IsDebugEnabled)
		{
			log.Debug("Registered types:");
			for(int i=0; i<wke.Length; i++)
			{
				log.Debug(wke[i].ToString());
			}
		}
		
	}

	public static void Main(string[] args) 
	{
		dotNetAppServer = new DotNetAppServer();		
		dotNetAppServer.startService();		
		Console.WriteLine("Starting .NET Remoting Server... ");
		object o = new object();
		lock(o)
		{
			while(true)
			{
				try
				{
					// The object is local, so nothing can pulse it and Wait never returns
					// normally; an exception just loops back to waiting.
					System.Threading.Monitor.Wait(o);
				}
				catch(Exception)
				{ 					
					continue;
				}
			}
		}
	}
}
