// Stand-in for GeneXus.Utils.GxJsonNameAttribute of GxClasses.dll, the runtime library of the
// generated programs: the name a structured type (or its REST view) goes by in JSON when it is
// written as a member of another, where that name differs from the type's own.
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class GxJsonNameAttribute : Attribute
	{
		public GxJsonNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
