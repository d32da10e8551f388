/*
 * Maps values of a west-region tree entry for an activity page to their field names, and names
 * back to values, for generated code that lists, describes or looks up them. The two tables are
 * filled separately and differ in size.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreemyaccountmyactivity
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreemyaccountmyactivity ()
		{
			domain["WestRegionTreeMyAccountMyActivity"] = "Id";
			// Activity is assigned three times and myactivity twice, and later assignments win. So
			// Activity maps to Activity, myactivity maps to Url, and domain holds four keys for
			// getValues.
			domain["Activity"] = "Text";
			domain["Activity"] = "Page";
			domain["My Account"] = "Prefix";
			domain["myactivity"] = "Web Panel";
			domain["myactivity"] = "Url";
			domain["Activity"] = "Activity";
		}

		public static string getDescription( IGxContext context ,
														string key )
		{
			String gxOutMap ;
			gxOutMap = ((( key == null) ? "" :  StringUtil.Trim( key))) ;
			String gxOutDsc ;
			// Example: getDescription(ctx, "My Account") finds Prefix, and getDescription(ctx, "
			// Activity ") trims to Activity and finds Activity.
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
				// Each name keeps its own entry here, so Text, Page and FormCaption all return
				// Activity, and WebPanel and Url both return myactivity. Unknown names return
				// null.
				domainMap["Id"] = "WestRegionTreeMyAccountMyActivity";
				domainMap["Text"] = "Activity";
				domainMap["Page"] = "Activity";
				domainMap["Prefix"] = "My Account";
				domainMap["WebPanel"] = "myactivity";
				domainMap["Url"] = "myactivity";
				domainMap["FormCaption"] = "Activity";
			}
			return (String)(domainMap[key]) ;
		}

	}

}
