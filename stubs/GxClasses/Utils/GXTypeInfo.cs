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
		/// <summary>
		/// Type information that a generated type declares with its properties' metadata (props); the
		/// properties themselves are found when the type first uses it.
		/// </summary>
		public GXTypeInfo()
		{
		}

		public GXTypeInfo(Type type)
		{
			Bind(type);
		}

		/// <summary>
		/// Finds the gxTpr_ properties of the type, once.
		/// </summary>
		internal GXTypeInfo Bind(Type type)
		{
			if (bound)
				return this;
			bound = true;
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (property.Name.StartsWith("gxTpr_", StringComparison.Ordinal) && property.GetIndexParameters().Length == 0
					&& !Properties.ContainsKey(property.Name.Substring(6)))
					Properties.Add(property.Name.Substring(6), property);
			return this;
		}

		/// <summary>
		/// The metadata of the properties, as the generated type declares them.
		/// </summary>
		public List<GXTypeMetadata> props { get; set; }

		/// <summary>
		/// The external type that the generated type stands for, if any.
		/// </summary>
		public string extType { get; set; }

		/// <summary>
		/// The gxTpr_ properties by their name without the prefix, in any case.
		/// </summary>
		public GXTypeProperties Properties { get; } = new GXTypeProperties();

		private bool bound;

		/// <summary>
		/// The type's external name and namespace, and whether it is abstract, where the generated
		/// type declares them (in its static constructor, with its properties).
		/// </summary>
		public string Name { get; set; }

		public string Namespace { get; set; }

		public bool IsAbstract { get; set; }
	}
}
