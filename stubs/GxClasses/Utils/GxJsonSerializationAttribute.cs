// Stand-in for GeneXus.Utils.GxJsonSerializationAttribute of GxClasses.dll, the runtime library of
// the generated programs: how a REST view is written in JSON, "default" (its members alone) or
// "wrapped" (inside an object named after its type).
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Class)]
	public class GxJsonSerializationAttribute : Attribute
	{
		public GxJsonSerializationAttribute(string format)
		{
			Format = format;
		}

		public string Format { get; private set; }

		public bool Wrapped
		{
			get { return string.Equals(Format, "wrapped", StringComparison.OrdinalIgnoreCase); }
		}
	}
}
