/*
 * Domain of string constants for a security-users tree entry. It offers the same three lookups as
 * the other domain classes: description by value, sorted list of values, and value by attribute
 * name.
 */
using System ;
using System.Collections ;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreesecurityusers
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreesecurityusers()
		{
			domain["WestRegionTreeSecurityUsers"] = "Id";
			domain["Users"] = "Text";
			domain["Users"] = "Page";
			domain["Security"] = "Prefix";
			domain["users"] = "Web Panel";
			domain["users"] = "Url";
			domain["Users"] = "Form Caption";
		}

		public static string getDescription(IGxContext context, string key)
		{
			// A null or space-padded key is normalised before lookup. A missing key gives
			// GetMessage an empty string.
			key = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[key] == null ? "" : domain[key]);
			return context.GetMessage(value, "");
		}

		/// <summary>
		/// Sorting a copy of the keys gives a deterministic order regardless of how the Hashtable
		/// stores them.
		/// </summary>
		public static GxSimpleCollection<string> getValues() {
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList list = new ArrayList( domain.Keys );
			list.Sort();
			foreach (string key in list)
			{
				value.Add(key);
			}
			return value;
		}

		private static Hashtable domainMap = null ;
		/// <summary>
		/// Synchronized guards the lazy build of domainMap. Names are case-sensitive, so "webpanel"
		/// returns null while "WebPanel" returns "users".
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key) {
			if (domainMap == null) {
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeSecurityUsers";
				domainMap["Text"] = "Users";
				domainMap["Page"] = "Users";
				domainMap["Prefix"] = "Security";
				domainMap["WebPanel"] = "users";
				domainMap["Url"] = "users";
				domainMap["FormCaption"] = "Users";
			}
			return (string)domainMap[key];
		}

	}

}
