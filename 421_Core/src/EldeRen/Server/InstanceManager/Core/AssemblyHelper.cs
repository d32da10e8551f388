/*
 * Retries failed loads of a fixed list of SQL Server management assemblies by requesting a higher
 * version of the same name. The resolve handler takes a per-name guard in a shared concurrent
 * dictionary, so a nested request for the same full name returns null. It then builds a clone with
 * the next version from the mapping and loads that, releasing the guard afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Concurrent;
using System.Diagnostics;
namespace EldeRen.Server.InstanceManager.Core
{
	public class AssemblyHelper
	{
		private static string[] missingDLLs =
		{
			"Microsoft.SqlServer.ConnectionInfo", "Microsoft.SqlServer.Management.Sdk.Sfc",
			"Microsoft.SqlServer.Smo", "Microsoft.SqlServer.SmoExtended",
			"Microsoft.SqlServer.SqlClrProvider", "Microsoft.SqlServer.SqlEnum"
			, "Microsoft.SqlServer.SqlServiceBrokerEnum", "Microsoft.SqlServer.Dmf",
			"Microsoft.SqlServer.Management.SqlParser", "Microsoft.SqlServer.Diagnostics.STrace",
			"Microsoft.SqlServer.Management.SmoMetadataProvider"
		};

		private static readonly ConcurrentDictionary<string, int> listOfAssemblies = new ConcurrentDictionary<string, int>();
		private const string DLL = ".dll";

		public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			// TryAdd fails while this name is already being resolved, which blocks re-entry.
			if (!listOfAssemblies.TryAdd(args.Name, 0))
			{
				return null;
			}
			try
			{
				var requestedName = new AssemblyName(args.Name);
				if (missingDLLs.Any((n) => n == requestedName.Name) && requestedName.Version.Major <= 17)
				{

					AssemblyName clon = (AssemblyName)requestedName.Clone();

					var (newMajor, newMinor) = MapMajorMinor2NextMajorMinor(clon.Version.Major, clon.Version.Minor);
					clon.Version = new Version(newMajor, newMinor, 0, 0);


					Trace.TraceInformation($"Trying version {newMajor} , {newMinor}");
					return Assembly.Load(clon);
				}
			}
			finally
			{
				_ = listOfAssemblies.TryRemove(args.Name, out _);
			}

			return null;

		}

		/// <summary>
		/// Majors below 14 jump to the next major; otherwise minor rises by 100 up to 400 and then
		/// rolls over, e.g. 15.300→15.400, 15.400→16.0, 13.5→14.0.
		/// </summary>
		static (int, int) MapMajorMinor2NextMajorMinor(int major, int minor)
		{
			if (major < 14)
			{
				return (major + 1, 0);
			}
			if ((minor) < 400)
			{
				minor += 100;
			}
			else
			{
				major++;
				minor = 0;
			}
			return (major, minor);
		}

	}
}
