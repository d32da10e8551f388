/*
 * Follows the same pattern for the three data output type codes. It has a description table filled
 * by the static constructor and a sorted code list. getValue adds a lookup table that is built on
 * first call under a type-level lock.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Xml.Serialization;
using System.Security.Claims;
using GxClasses.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.custom
{
	public class gxdomaindataoutputtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaindataoutputtype()
		{
			domain["Label"] = "Train a model to infer labels or categories";
			domain["Regions"] = "Train a model to infer regions (e.g. faces or objects)";
			domain["Numeric"] = "Train a model to infer an unbound numeric value (e.g. price of a house)";
		}
		public static string getDescription(IGxContext context, string key)
		{
			string gxTv_gxdomaindataoutputtype_Gxdomaindataoutputtype_val = (key == null) ? "" : StringUtil.Trim( (string)(key));
			// A key such as " Label " is trimmed to "Label" before lookup, and an unknown key
			// gives an empty description.
			string description = (string)((domain[gxTv_gxdomaindataoutputtype_Gxdomaindataoutputtype_val]==null) ? (object) ("") :  domain[gxTv_gxdomaindataoutputtype_Gxdomaindataoutputtype_val]);
			return context.GetMessage( description, "");
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> values = new GeneXus.Utils.GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(GeneXus.AI.dravador.custom.gxdomaindataoutputtype.domain.Keys);
			// The default comparer orders the codes as Label, Numeric, Regions.
			keys.Sort();
			foreach(string key in keys)
			{
				values.Add(key);
			}
			return values;
		}
		private static Hashtable domainMap;
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{ 
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["Label"] = "Label";
				// Here the lookup key is "Region" and it returns "Regions", the code used in
				// domain. Passing "Regions" itself to getValue returns null.
				domainMap["Region"] = "Regions";
				domainMap["Numeric"] = "Numeric";
			}
			// The key is used untrimmed, and a null key makes the Hashtable indexer throw
			// ArgumentNullException.
			return (String)domainMap[key]; 
		}
	}
}
