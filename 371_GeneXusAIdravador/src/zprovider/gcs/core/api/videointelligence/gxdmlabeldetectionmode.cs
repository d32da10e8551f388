/*
 * Lists the four accepted label detection mode names, each mapped to itself. getDescription trims
 * the key and passes the match, or "" for null or unknown keys, through the context's GetMessage.
 * getValues returns the names sorted with the default comparer: FRAME_MODE,
 * LABEL_DETECTION_MODE_UNSPECIFIED, SHOT_AND_FRAME_MODE, SHOT_MODE. getValue uses a second, lazily
 * built map and does no trimming.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence{public class gxdomainlabeldetectionmode
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainlabeldetectionmode ()
		{
			domain[(object)("LABEL_DETECTION_MODE_UNSPECIFIED")] = "LABEL_DETECTION_MODE_UNSPECIFIED";
			domain[(object)("SHOT_MODE")] = "SHOT_MODE";
			domain[(object)("FRAME_MODE")] = "FRAME_MODE";
			domain[(object)("SHOT_AND_FRAME_MODE")] = "SHOT_AND_FRAME_MODE";
		}

		public static string getDescription( IGxContext context ,
													   String key )
		{
			string trimmedKey = (key == null) ? "" : StringUtil.Trim( (string)key );
			return context.GetMessage( (string) (domain[(object)(trimmedKey)] ?? ""), "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized so only one thread builds the lazy map; an unknown or untrimmed key returns
		/// null, and a null key makes the Hashtable throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)("LABEL_DETECTION_MODE_UNSPECIFIED")] = "LABEL_DETECTION_MODE_UNSPECIFIED";
				domainMap[(object)("SHOT_MODE")] = "SHOT_MODE";
				domainMap[(object)("FRAME_MODE")] = "FRAME_MODE";
				domainMap[(object)("SHOT_AND_FRAME_MODE")] = "SHOT_AND_FRAME_MODE";
			}
			return (string)domainMap[key];
		}
	}

}
