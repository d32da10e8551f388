/*
 * Maps short codes for continuous-integration pages to display descriptions, and maps names back
 * to codes. getDescription turns a code into its description, getValues lists the codes in sorted
 * order, and getValue turns a name into its code using a second table built on the first call. The
 * two tables use different keys: getValue expects names without spaces, for example BuildDetails
 * for the code det.
 */
namespace Jalnora.NormeTra
{
	using GeneXus.Utils;
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	
	public class gxdomaincontinuousintegrationpages
	{
		static Hashtable domain =
			new Hashtable()
			{
				{"pvd","Providers"},
				{"pjs","Projects"},
				{"bld","Builds"},
				{"det","Build Details"},
				{"out","Build Output"},
				{"pj","Project"},
				{"noproviders","No Provider"},
				{"Successfull","Successfull"},
				{"ErrorDisplayed","Error Displayed"},
				{"continuousintegrationpipelines.aspx","Continuous Integration"},
				{"kbcontinuousintegration.aspx","KBContinuous Integration"},
				{"ins","Provider Instances"},
				{"cmp","Provider Components"},
				{"def","Provider Defaults"}
			};

		/// <summary>
		/// Trims the key, maps a null or unknown code to an empty string, and passes the result to
		/// the context's message lookup with an empty second argument.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string tmpstr;
			tmpstr = key == null?"":StringUtil.Trim(key);
			string tmpDescription;
			tmpDescription = (string)(domain[tmpstr]??"");
			return context.GetMessage( tmpDescription, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			// ArrayList.Sort uses the default comparer, so the codes come back in
			// string-comparison order, not in the order they were added to the table.
			allKeys.Sort();
			foreach (string key in allKeys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Synchronized takes a lock on the type, so only one thread builds domainMap. The key is
		/// not trimmed, and an unknown name returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null )
			{
				domainMap = new Hashtable() {
					{"Providers","pvd"},
					{"Projects","pjs"},
					{"Builds","bld"},
					{"BuildDetails","det"},
					{"BuildOutput","out"},
					{"Project","pj"},
					{"NoProvider","noproviders"},
					{"Successfull","Successfull"},
					{"ErrorDisplayed","ErrorDisplayed"},
					{"ContinuousIntegration","continuousintegrationpipelines.aspx"},
					{"KBContinuousIntegration","kbcontinuousintegration.aspx"},
					{"ProviderInstances","ins"},
					{"ProviderComponents","cmp"},
					{"ProviderDefaults","def"}
				};
			}
			return (string)domainMap[key];
		}
		static Hashtable domainMap;

	
	}
}
