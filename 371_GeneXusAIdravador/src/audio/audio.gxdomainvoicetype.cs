/*
 * Defines a fixed voice-type domain of two keys, Female and Male, each mapped to the same text,
 * and offers a localized description lookup, a sorted key list and a lazily built key map.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using System.Collections;
namespace GeneXus.AI.dravador.audio
{
	public class gxdomainvoicetype
	{
		private static Hashtable domain = new Hashtable(){
				{"Female", "Female"} ,
				{"Male", "Male"} };
		private static Hashtable domainMap;

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			string gxTv_SdtVoiceType_Type ;
			gxTv_SdtVoiceType_Type = (key==null ? "" : StringUtil.Trim( key));
			// Keys are trimmed first; a null or unknown key yields an empty string before
			// localization.
			string value=(string) (domain[gxTv_SdtVoiceType_Type]==null ? "" : domain[gxTv_SdtVoiceType_Type]);
			return context.GetMessage( value, "");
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			// Built once under the synchronized lock; unlike getDescription, keys are not trimmed
			// here and an unknown key returns null.
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["Female"] = "Female";
				domainMap["Male"] = "Male";
			}
			return (string) domainMap[key];
		}
	}

}
