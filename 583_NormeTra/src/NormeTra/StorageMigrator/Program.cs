/*
 * Entry point of the valsavia console tool. It hooks assembly resolution, parses the command line,
 * lets TaskFactory pick one task and runs it. The process then ends with 0 on success, or with -1
 * when parsing fails, the task returns false or any exception escapes. Missing assemblies are
 * looked up by simple name in the BinGenexus folder first and then in the packages folder.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime;
using System.IO;
using NormeTra.StorageMigrator.Tasks;
using NormeTra.StorageMigrator.Util;
using UtilityHelper.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.Generics;
using NormeTra.StorageMigrator.Helpers;
using SetupUtility.Common;
using Jalnora.Common.Diagnostics;

namespace NormeTra.StorageMigrator
{
	class Program
	{
		static UtilityHelper.Common.OutputWriter Writer = null;
		private static int s_exitCode = 0;

		//Directories order is important when trying to instantiate a type of a missing dll, 
		//case: GeneratorProvider in packages must load the missing dll in packages and not in unpackage
		private static List<string> m_CandidatePaths = new List<string>()
		{
			PathHelper.BinGenexusPath,
			PathHelper.PackagesPath
		};

		const string DLL = ".dll";

		static void Main(string[] args)
		{
			// The handler is attached before InternalMain is called, so assemblies referenced by
			// InternalMain's code can already be found when that method is first compiled and its
			// types load.
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
			InternalMain(args);
		}

		private static void InternalMain(string[] args)
		{
			try
			{
				TraceManager.Initialize("valsavia", "valsavia.exe.config");
				ValsaviaParser arguments = new ValsaviaParser();

				Writer = new OutputWriter(new ConsoleWriter());
				PrintInput(args);
				// On a parse or validation error the usage text is shown and the exception is
				// rethrown, so the outer catch still reports it and sets exit code -1.
				try {
					arguments.Parse(args);
				}
				catch {
					Writer.AddErrorLine(arguments.GetUsage());
					throw;
				}

				if (arguments.version || arguments.help)
					Writer.AddLine(arguments.GetUsage());
				else
				{
					if (!TaskFactory.GetTask(arguments, Writer).ExecuteOperation())
						s_exitCode = -1;
				}
			}
			catch (Exception ex)
			{
				s_exitCode = -1;
				ManageException(ex);
			}
			finally
			{
				// Exit runs in finally, so the process ends with s_exitCode on every path.
				Environment.Exit(s_exitCode);
			}
		}

		/// <summary>
		/// Writes the message of the exception, then of each inner exception in turn, to both the
		/// trace and the console.
		/// </summary>
		private static void ManageException(Exception ex)
		{
			TraceManager.Error(ex.Message, ex);
			Writer.AddErrorLine(ex.Message);
			if (ex.InnerException != null)
				ManageException(ex.InnerException);
		}

		private static void PrintInput(string[] args)
		{
			var version = TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly());
			Writer.AddLine(string.Format("valsavia v{0}", version.InformationalVersion));
			Writer.AddLine(string.Format("Input:{0}", string.Join(" ", args)));
		}

		static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly res;
			foreach (string candidatePath in m_CandidatePaths)
			{
				var assemblyName = new AssemblyName(args.Name);
				string path = Path.Combine(candidatePath, assemblyName.Name + DLL);
				if (File.Exists(path))
				{
					res = Assembly.LoadFrom(path);
					if (res != null)
						return res;
				}
			}
			return null;
		}
	}
}
