// Stand-in for GeneXus.Utils.GxUploadAttribute of GxClasses.dll, the runtime library of the
// generated programs: marks a property that holds an uploaded file.
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Property)]
	public class GxUploadAttribute : Attribute
	{
	}
}
