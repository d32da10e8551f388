// Stand-in for GeneXus.Metadata.ClassLoader of GxClasses.dll, the runtime library of the generated
// programs: finds a generated type by its namespace and class name among the loaded assemblies.
using System;

namespace GeneXus.Metadata
{
	public static class ClassLoader
	{
		/// <summary>
		/// The type "nspace.className" (or className alone when nspace is empty) from any loaded
		/// assembly; null when none holds it.
		/// </summary>
		public static Type FindType(string nspace, string className)
		{
			string fullName = string.IsNullOrEmpty(nspace) ? className : nspace + "." + className;
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(fullName, false, true);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
