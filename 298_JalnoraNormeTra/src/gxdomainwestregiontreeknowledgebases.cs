/*
 * Maps values of a west-region tree entry to their field names, and field names back to values,
 * for generated code that lists, describes or looks up them. domain and domainMap are filled
 * separately and do not mirror each other entry for entry.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreeknowledgebases
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreeknowledgebases ()
		{
			domain["WestRegionTreeKnowledgeBases"] = "Id";
			domain["KNOWLEDGE BASES"] = "Text";
			// Four assignments share the key none and each overwrites the previous one. As a
			// result, none ends up mapped to Url and domain holds three keys, which is all
			// getValues can return.
			domain["none"] = "Page";
			domain["none"] = "Prefix";
			domain["none"] = "Web Panel";
			domain["none"] = "Url";
		}

		public static string getDescription( IGxContext context ,
														string key )
		{
			String gxOutMap ;
			gxOutMap = ((( key == null) ? "" :  StringUtil.Trim( key))) ;
			String gxOutDsc ;
			// Example: getDescription(ctx, "KNOWLEDGE BASES") finds Text, and getDescription(ctx,
			// "none") finds Url.
			gxOutDsc = (String)(((domain[gxOutMap] == null) ? "" :  domain[gxOutMap])) ;
			String gxOutMsg ;
			gxOutMsg = context.GetMessage( gxOutDsc, "") ;
			return gxOutMsg ;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gxOutCol ;
			gxOutCol = new GxSimpleCollection<string>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach ( String key in keys)
			{
				gxOutCol.Add(key);
			}
			return gxOutCol ;
		}

		private static Hashtable domainMap;
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				// Keys here are names: getValue("Text") returns KNOWLEDGE BASES, and Page, Prefix,
				// WebPanel and Url each return none. Any other name returns null.
				domainMap["Id"] = "WestRegionTreeKnowledgeBases";
				domainMap["Text"] = "KNOWLEDGE BASES";
				domainMap["Page"] = "none";
				domainMap["Prefix"] = "none";
				domainMap["WebPanel"] = "none";
				domainMap["Url"] = "none";
			}
			return (String)(domainMap[key]) ;
		}

	}

}
