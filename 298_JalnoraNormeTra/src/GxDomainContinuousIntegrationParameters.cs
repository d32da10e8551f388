/*
 * Maps a fixed set of continuous-integration parameter names to stored string values, and those
 * values to readable descriptions. The static constructor fills domain, which maps value to
 * description. getDescription and getValues read only domain, while getValue builds domainMap,
 * which maps name to value, on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomaincontinuousintegrationparameters
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaincontinuousintegrationparameters ()
		{
			domain[(object)"GeneXusName"] = "GeneXus Name";
			domain[(object)"MSBuildName"] = "MSBuild Name";
			domain[(object)"SQLInstanceName"] = "SQLInstance Name";
		}

		public static String getDescription( IGxContext context ,  String key )
		{
			String value = key == null ? "" : StringUtil.Trim( key);
			String description = (String)(domain[(object)value] == null ? "" : domain[(object)value]);
			return context.GetMessage(description, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Synchronized locks on the type for the whole call, so two threads cannot both find
		/// domainMap null and build it twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GeneXusName"] = "GeneXusName";
				domainMap["MSBuildName"] = "MSBuildName";
				domainMap["SQLInstanceName"] = "SQLInstanceName";
			}
			// An unknown name gives null, for example getValue("Other").
			return (String)domainMap[key];
		}

	}

}
