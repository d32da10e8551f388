// Stand-in for GeneXus.Utils.GxUnWrappedJsonAttribute of GxClasses.dll, the runtime library of the
// generated programs: marks a REST view that is written in JSON as its members alone, never inside
// an object named after its type (the opposite of GxJsonSerialization("wrapped")).
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Class)]
	public class GxUnWrappedJsonAttribute : Attribute
	{
	}
}
