/*
 * Maps the configuration values of an application entry to field labels, and maps labels back to
 * values. getDescription takes a value and returns its label through the context's message lookup,
 * and getValues lists the values in sorted order. getValue takes a label without spaces, such as
 * Version, and returns its value from a table built on the first call.
 */
namespace Jalnora.NormeTra
{
	using GeneXus.Utils;
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	
	public class gxdomaingamapplicationgxplatform
	{
		static Hashtable domain =
			new Hashtable()
			{
				{"Gx:Platform","Name"},
				{"1.0","Version"},
				{"ExampleCo","Company"},
				{"<APPLICATION_GUID>","GUID"},
				{"GxPlatform to be serviced","Description"},
				{"ExampleCo S.A.","Copyright"},
				{"<CLIENT_ID>","Client Id"},
				{"<CLIENT_SECRET>","Client Secret"},
				{"genexusaccountremote","Authentication Type"},
				{"https://idp.example","IdPServer URL"}
			};

		/// <summary>
		/// Trims surrounding spaces from the key; a null or unknown value becomes an empty string
		/// before the lookup.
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
			allKeys.Sort();
			foreach (string key in allKeys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Synchronized on the type so the table is built once. The match is exact with no
		/// trimming, and an unknown label returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null )
			{
				domainMap = new Hashtable() {
					{"Name","Gx:Platform"},
					{"Version","1.0"},
					{"Company","ExampleCo"},
					{"GUID","<APPLICATION_GUID>"},
					{"Description","GxPlatform to be serviced"},
					{"Copyright","ExampleCo S.A."},
					{"ClientId","<CLIENT_ID>"},
					{"ClientSecret","<CLIENT_SECRET>"},
					{"AuthenticationType","genexusaccountremote"},
					{"IdPServerURL","https://idp.example"}
				};
			}
			return (string)domainMap[key];
		}
		static Hashtable domainMap;

	
	}
}
