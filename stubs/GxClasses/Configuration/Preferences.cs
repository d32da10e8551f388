// Stand-in for GeneXus.Configuration.Preferences of GxClasses.dll, the runtime library of the
// generated programs: the application's settings.
using System;

namespace GeneXus.Configuration
{
	public static class Preferences
	{
		/// <summary>
		/// The application's folder; by default the folder the application started from.
		/// </summary>
		public static string ApplicationPath { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
	}
}
