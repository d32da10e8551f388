/*
 * Writes progress to standard output and errors to standard error. Error(e, msg) appends the
 * exception message in parentheses, for example "Could not create Deployment (Access Denied)";
 * with a null exception only the message is written.
 */
using System;

namespace EldeRen.Deploy.Platform.AWS.Common
{
	public static class LoggingServices
	{
		public static void Error(Exception e, string errorMessage)
		{
			Console.Error.WriteLine( string.Format("{0} {1}",errorMessage, (e!=null ? "("+e.Message+")": "")));
		}

		public static void InfoStart(string infoMessage)
		{
			Console.WriteLine(infoMessage);
		}
		public static void Info(string infoMessage)
		{
			Console.WriteLine("  " + infoMessage);
		}

		public static void Error(string msg)
		{
			Console.Error.WriteLine(msg);
		}
	}
}
