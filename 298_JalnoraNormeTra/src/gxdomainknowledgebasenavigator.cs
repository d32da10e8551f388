/*
 * Holds a fixed domain of string constants in two tables: one maps stored values to descriptions,
 * the other maps attribute names to values. getDescription resolves a value's description through
 * the context's message lookup. getValues lists the stored values in sorted order, and getValue
 * returns the value for a name.
 */
using System ;
using System.Collections ;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	public class gxdomainknowledgebasenavigator
	{
		/// <summary>
		/// Filled once by the static constructor. Keys are case-sensitive, so "KB" and "kb" are
		/// separate entries.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomainknowledgebasenavigator()
		{
			domain["KB"] = "Id";
			domain["none"] = "Text";
			domain["none"] = "Page";
			domain["none"] = "Prefix";
			domain["KB"] = "Web Panel";
			domain["kb"] = "Url";
			domain["KBMenuOption"] = "KBMenu Option";
			domain["KBMenuOptionSelected"] = "KBMenu Option Selected";
			domain["gx:319fb05a-2f9a-47c5-b133-acc33f0b95d7"] = "Protocol Handler Url";
			domain["CreateKnowledgeBaseFromDorveLia"] = "Protocol Handler Create KBParameter";
		}

		/// <summary>
		/// A null key is treated as empty and other keys are trimmed. An unknown key yields an
		/// empty string, which is still passed to GetMessage.
		/// </summary>
		public static string getDescription(IGxContext context, string key)
		{
			key = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[key] == null ? "" : domain[key]);
			return context.GetMessage(value, "");
		}

		/// <summary>
		/// Copies the keys and sorts them with the default string comparison, so the order does not
		/// depend on Hashtable enumeration order.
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
		/// Synchronized locks on the type, so concurrent first callers cannot build domainMap
		/// twice. Unknown names return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key) {
			if (domainMap == null) {
				domainMap = new Hashtable();
				domainMap["Id"] = "KB";
				domainMap["Text"] = "none";
				domainMap["Page"] = "none";
				domainMap["Prefix"] = "none";
				domainMap["WebPanel"] = "KB";
				domainMap["Url"] = "kb";
				domainMap["KBMenuOption"] = "KBMenuOption";
				domainMap["KBMenuOptionSelected"] = "KBMenuOptionSelected";
				domainMap["ProtocolHandlerUrl"] = "gx:319fb05a-2f9a-47c5-b133-acc33f0b95d7";
				domainMap["ProtocolHandlerCreateKBParameter"] = "CreateKnowledgeBaseFromDorveLia";
			}
			return (string)domainMap[key];
		}

	}

}
