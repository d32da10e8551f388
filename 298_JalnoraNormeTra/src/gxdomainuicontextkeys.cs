/*
 * Defines a one-entry domain whose value is "#CLOSE#". getDescription gives its description,
 * getValues gives the sorted value list, and getValue gives the value for the name
 * KBLocationClose.
 */
using System ;
using System.Collections ;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	public class gxdomainuicontextkeys
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainuicontextkeys()
		{
			domain["#CLOSE#"] = "KBLocation Close";
		}

		public static string getDescription(IGxContext context, string key)
		{
			// Null becomes empty and the key is trimmed, so " #CLOSE# " still finds its
			// description.
			key = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[key] == null ? "" : domain[key]);
			return context.GetMessage(value, "");
		}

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
		/// The reverse map is built on the first call under a type-wide lock, and any other name
		/// returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key) {
			if (domainMap == null) {
				domainMap = new Hashtable();
				domainMap["KBLocationClose"] = "#CLOSE#";
			}
			return (string)domainMap[key];
		}

	}

}
