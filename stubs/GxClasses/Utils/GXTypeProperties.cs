// Stand-in for the property list of GeneXus.Utils.GXTypeInfo of GxClasses.dll, the runtime library
// of the generated programs: the gxTpr_ properties found on the type, by their name without the
// prefix in any case, and the properties the generated type declares (GXTypeProperty), kept in the
// order it adds them. Written from its callers (GxUserType, 371's video indexer records).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GeneXus.Utils
{
	public class GXTypeProperties : Dictionary<string, PropertyInfo>
	{
		private readonly List<GXTypeProperty> declared = new List<GXTypeProperty>();

		public GXTypeProperties() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		public void Add(GXTypeProperty property)
		{
			declared.Add(property);
		}

		/// <summary>
		/// The property whose external (JSON) name is the one given, as the type declares it; null
		/// when it declares none of that name.
		/// </summary>
		public GXTypeProperty Declared(string externalName)
		{
			return declared.Find(p => p.ExternalName == externalName);
		}
	}
}
