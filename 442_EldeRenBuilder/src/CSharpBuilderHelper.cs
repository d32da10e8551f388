/*
 * Converts between object full names and file names: both split the trimmed name into namespace
 * and name, rewrite separators in the namespace part, and join the two back together.
 */
using System;


namespace EldeRen.Builder
{
	public class CSharpBuilderHelper
	{
      public static string FullnameToFilename(string fullName)
      {
         string ns;
         string name;
         Utils.ParseName(fullName.Trim(), out ns, out name);
         ns = ns.Replace("\\\\", ".");
         ns = ns.Replace('\\', '.');
         return ns + name;
      }

      public static string FilenameToFullname(string fileName)
      {
         string ns;
         string name;
         Utils.ParseName(fileName.Trim(), out ns, out name);
         ns = ns.Replace('-', '\\');
         return ns + name;
      }
	}
}
