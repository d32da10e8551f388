// Written from its caller ASCIIPrinter (this folder), which no other part holds: the folder the
// program started from, where the printer's GXPrinter.config is kept.
using System;
using System.IO;
using System.Reflection;

namespace EldeRen.Utils
{
   public static class FileUtil
   {
      /// <summary>The folder of the starting program (the application base when there is none), without a trailing separator.</summary>
      public static string GetStartupDirectory()
      {
         Assembly entry = Assembly.GetEntryAssembly();
         string dir = entry != null ? Path.GetDirectoryName(entry.Location) : AppDomain.CurrentDomain.BaseDirectory;
         return dir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
      }
   }
}
