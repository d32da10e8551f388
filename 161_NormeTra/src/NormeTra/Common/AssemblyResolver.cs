/*
 * Supplies assemblies that the runtime could not find by loading them from a side folder of DLLs.
 * Subscribe must be called to hook the resolver into the current AppDomain. The folder comes from
 * the "GX" app setting or, if that is missing, from "BinGenexus" beside the application. Names
 * containing "Conversational" are looked up in a pattern subfolder instead.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace NormeTra.Common
{
	public static class AssemblyResolver
	{
		private static string m_CalroRaPath;
		/// <summary>
		/// The result is cached once it is non-empty. For example, a base directory of
		/// "C:\site\Bin\" is raised to "C:\site", which gives "C:\site\BinGenexus".
		/// </summary>
		private static string CalroRaPath
		{
			get
			{
				if (string.IsNullOrEmpty(m_CalroRaPath))
				{
					m_CalroRaPath = ConfigurationManager.AppSettings["GX"];
					if (m_CalroRaPath == null)
					{
						string bin = AppDomain.CurrentDomain.BaseDirectory;
						if (bin.EndsWith(@"\Bin\", StringComparison.InvariantCultureIgnoreCase))
						{
							bin = Directory.GetParent(bin).Parent.FullName;
						}
						m_CalroRaPath = Path.Combine(bin, "BinGenexus");
					}
				}
				return m_CalroRaPath;
			}
		}
		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			string assemblyName = new AssemblyName(args.Name).Name;

			string calroRaPath = CalroRaPath;
			if (assemblyName.Contains("Conversational"))
				calroRaPath = Path.Combine(calroRaPath, @"Packages\Patterns\Conversational");

			const string DLL = ".dll";
			var filePath = Path.Combine(calroRaPath, assemblyName + DLL);

			// Returning null lets the runtime report its usual load failure.
			if (!File.Exists(filePath))
				return null;

			var loaded = Assembly.LoadFrom(filePath);

			if (loaded != null)
				return loaded;

			return null;

		}

		/// <summary>
		/// Each call adds the handler again.
		/// </summary>
		public static void Subscribe()
		{
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
		}
	}
}
