/*
 * Identifies the hosting process from its executable name and from flags set inside the assembly,
 * and reads the process's full command line once through a WMI query, caching it as
 * space-separated tokens.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using System.Diagnostics;
using System.Management;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class GxProcess
	{
		private static List<string> s_CommandLineArguments;
		public static bool IsElderenIDE
		{
			// Compared case-insensitively through ToLower, against the main module's file name
			// without its path.
			get { return GetExecutableName().ToLower() == "elderen.exe"; }
		}

		public static bool IsNormeTra
		{
			get { return Jalnora.Common.ProductVersionHelper.IsDorveLia; }
		}

		public static bool IsBatch
		{
			// MSBuild counts as batch only while neither IsSpecifier nor IsGenerator has been set.
			get { return (!IsSpecifier && !IsGenerator && GetExecutableName().ToLower() == "msbuild.exe"); }
		}

		private static string GetExecutableName()
		{
			return System.IO.Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);
		}

		public static bool IsSpecifier
		{
			get;
			internal set;
		}

		public static bool IsGenerator
		{
			get;
			internal set;
		}

		public static IEnumerable<string> CommandLineArguments
		{
			get
			{
				if (s_CommandLineArguments == null)
				{
					try
					{
						// The list is cached before the query runs, so a failed query leaves an
						// empty list that later calls return without querying again.
						s_CommandLineArguments = new List<string>();

						Process currentProcess = Process.GetCurrentProcess();
						ManagementObjectSearcher commandLineSearcher = new ManagementObjectSearcher("SELECT CommandLine FROM Win32_Process WHERE ProcessId = " + currentProcess.Id);
						using (commandLineSearcher)
						{
							string commandLine = string.Empty;
							// Only the first result row is read.
							foreach (ManagementBaseObject managementBaseObject in commandLineSearcher.Get())
							{
								ManagementObject managementObject = (ManagementObject)managementBaseObject;
								commandLine = managementObject["CommandLine"].ToString();
								break;
							}
							// Splitting on single spaces with empty entries removed also splits
							// quoted arguments that contain spaces.
							s_CommandLineArguments.AddRange(commandLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
						}
					}
					catch(System.ComponentModel.Win32Exception e)
					{
						// Only this one error code is tolerated; any other Win32Exception
						// propagates, and the cached empty list remains for later calls.
						if (e.ErrorCode != unchecked((int)0x80004005))
							throw;
					}
				}
				return s_CommandLineArguments;
			}
		}
	}
}
