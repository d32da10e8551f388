/*
 * Maps the short codes 1 and 2 to the labels Collapse and Expand, and maps those names back to the
 * codes. The keys are boxed shorts, and getDescription takes a short, so its lookups match them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainlayoutaction
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainlayoutaction ()
		{
			domain[(object)(short)1] = "Collapse";
			domain[(object)(short)2] = "Expand";
		}

		public static String getDescription( IGxContext context ,  short key )
		{
			String description = (String)(domain[(object)key] == null ? "" : domain[(object)key]);
			// With no context the raw label comes back unlocalized, so getDescription(null, 2)
			// gives "Expand".
			return context != null ? context.GetMessage(description, "") : description;
		}

		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (short key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Collapse"] = (short)(1);
				domainMap["Expand"] = (short)(2);
			}
			// Unboxing a missing entry to short throws, so getValue works only for "Collapse" and
			// "Expand".
			return (short)domainMap[key];
		}

	}

}
