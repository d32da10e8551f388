// Stand-in for GeneXus.Utils.GXTypeInfo of GxClasses.dll, the runtime library of the generated
// programs: what a structured data type's properties are, kept once per type (the generated types
// hold it in a static field).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GeneXus.Utils
{
	public class GXTypeInfo
	{
		public GXTypeInfo(Type type)
		{
			Properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (property.Name.StartsWith("gxTpr_", StringComparison.Ordinal) && property.GetIndexParameters().Length == 0
					&& !Properties.ContainsKey(property.Name.Substring(6)))
					Properties.Add(property.Name.Substring(6), property);
		}

		/// <summary>
		/// The gxTpr_ properties by their name without the prefix, in any case.
		/// </summary>
		public Dictionary<string, PropertyInfo> Properties { get; private set; }
	}
}
