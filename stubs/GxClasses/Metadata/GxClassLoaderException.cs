// Stand-in for GeneXus.Metadata.GxClassLoaderException of GxClasses.dll, the runtime library of the
// generated programs: a generated object named at run time that no loaded assembly holds.
using System;

namespace GeneXus.Metadata
{
	public class GxClassLoaderException : Exception
	{
		public GxClassLoaderException(string message) : base(message)
		{
		}
	}
}
