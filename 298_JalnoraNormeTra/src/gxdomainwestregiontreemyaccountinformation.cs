/*
 * Domain of string constants for an account-information tree entry. getValue maps attribute names
 * such as Id, Url or FormCaption to their values. getDescription looks up a value's description
 * and localizes it through the context, and getValues lists the described values in sorted order.
 */
using System ;
using System.Collections ;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreemyaccountinformation
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreemyaccountinformation()
		{
			domain["WestRegionTreeMyAccountInformation"] = "Id";
			domain["Information"] = "Text";
			domain["Information"] = "Page";
			domain["My Account"] = "Prefix";
			domain["information"] = "Web Panel";
			domain["information"] = "Url";
			domain["Information"] = "Form Caption";
		}

		public static string getDescription(IGxContext context, string key)
		{
			// Trimming lets padded input match. A value absent from the table gives an empty
			// string to GetMessage.
			key = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[key] == null ? "" : domain[key]);
			return context.GetMessage(value, "");
		}

		/// <summary>
		/// Keys are sorted before they are added, so the result order is the same on every call.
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
		/// Built lazily while holding the type lock. "Text", "Page" and "FormCaption" all map to
		/// the same value, so getValue is not one-to-one.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key) {
			if (domainMap == null) {
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeMyAccountInformation";
				domainMap["Text"] = "Information";
				domainMap["Page"] = "Information";
				domainMap["Prefix"] = "My Account";
				domainMap["WebPanel"] = "information";
				domainMap["Url"] = "information";
				domainMap["FormCaption"] = "Information";
			}
			return (string)domainMap[key];
		}

	}

}
