/*
 * Maps between part-type names and their identifier strings in two directions, with two static
 * tables. The static constructor fills domain, which maps each identifier to a display text;
 * getDescription and getValues read it. getValue builds domainMap on first call, mapping each name
 * to its identifier, and reads only that table. The two directions are not exact mirrors, because
 * several display texts add spaces or words that the names lack.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Diagnostics;
using System.ComponentModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.XML;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Static-only lookup class; both tables are shared by every caller in the process.
	/// </summary>
	public class gxdomainparttypes
	{
		/// <summary>
		/// Identifier to display text. It is filled once in the static constructor and only read
		/// afterwards.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Name to identifier; it stays null until the first getValue call.
		/// </summary>
		private static Hashtable domainMap;

		/// <summary>
		/// A null key becomes "" and any other key is trimmed before lookup, and an unknown
		/// identifier yields "". The result is the stored text passed through context.GetMessage.
		/// Example: the identifier returned by getValue("Procedure"), even with spaces around it,
		/// gives the message for "Procedure". For "BusinessProcessDiagram" the round trip gives
		/// "Business Process Diagram", so the result is not always the name originally passed to
		/// getValue.
		/// </summary>
		public static string getDescription(IGxContext context, string key)
		{
			string keyToSearch = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[keyToSearch] == null ? "" : domain[keyToSearch]);
			return context.GetMessage(value, "");
		}

		/// <summary>
		/// Returns the identifiers, not the display texts, sorted with the default string comparer
		/// into a new collection on each call, so callers can change the result without affecting
		/// the table.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> retValue = new GxSimpleCollection<String>();
			ArrayList aKeys = new ArrayList(domain.Keys);
			aKeys.Sort();
			foreach (string key in aKeys)
			{
				retValue.Add(key);
			}
			return retValue;
		}

		/// <summary>
		/// Synchronized on a static method locks on the type, so the null check and the filling of
		/// domainMap run as one step, and no caller can see a half-filled table or build it twice.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				// Hashtable.Add throws on a repeated key, so each name in this list must appear
				// only once.
				domainMap = new Hashtable();
				domainMap.Add("QueryStructure", "447a71af-018d-4f65-9579-3f9216f7c854");
				domainMap.Add("QuerySQLSentence", "24f60a53-4735-4f95-b03b-b8862c6bd27c");
				domainMap.Add("QueryPreView", "09f1039f-ce72-48d4-953e-c1035be9111d");
				domainMap.Add("CacheInfo", "6fe2c43a-88e7-4f03-b905-728f8991a18e");
				domainMap.Add("WikiBlob", "9b6155f9-f286-4ed5-bd15-67672e8ea320");
				domainMap.Add("Conditions", "763f0d8b-d8ac-4db4-8dd4-de8979f2b5b9");
				domainMap.Add("DataSelectorStructure", "a2bc65a1-999f-4e9b-b837-72285cc9bb16");
				domainMap.Add("DataViewIndexStructure", "fe47b55c-ea2a-1000-0101-5b38901e24f7");
				domainMap.Add("DataViewIndexes", "7706bd3b-212a-1000-0006-8aaeb59068b9");
				domainMap.Add("DataViewStructure", "19abc6ff-2cd2-1000-0006-6d172bc2333b");
				domainMap.Add("Documentation", "babf62c5-0111-49e9-a1c3-cc004d90900a");
				domainMap.Add("LocalizableImage", "36f350de-f768-425f-ac20-773749f331bf");
				domainMap.Add("Events", "c44bd5ff-f918-415b-98e6-aca44fed84fa");
				domainMap.Add("Help", "ad3ca970-19d0-44e1-a7b7-db05556e820c");
				domainMap.Add("DataProviderSource", "1d8aeb5a-6e98-45a7-92d2-d8de7384e432");
				domainMap.Add("Procedure", "528d1c06-a9c2-420d-bd35-21dca83f12ff");
				domainMap.Add("TableStructure", "00000000-0000-0000-0002-000000000004");
				domainMap.Add("Rules", "9b0a32a3-de6d-4be1-a4dd-1b85d3741534");
				domainMap.Add("SDTStructure", "5c2aa9da-8fc4-4b6b-ae02-8db4fa48976a");
				domainMap.Add("Structure", "264be5fb-1b28-4b25-a598-6ca900dd059f");
				domainMap.Add("Variables", "e4c4ade7-53f0-4a56-bdfd-843735b66f47");
				domainMap.Add("WinForm", "4c28dfb9-f83b-46f0-9cf3-f7e090b525d5");
				domainMap.Add("WebForm", "d24a58ad-57ba-41b7-9e6e-eaca3543c778");
				domainMap.Add("Xml", "9c2aa9de-8fc4-4b6b-ae02-8db4fa48976a");
				domainMap.Add("ThemeStyles", "c31007a6-01d3-4788-95b3-425921d47758");
				domainMap.Add("ThemeDependantVirtualPart", "1f416a02-4f0b-44b2-9521-369e718ad36b");
				domainMap.Add("GroupStructure", "74203da2-41b1-402c-0001-d8d564a2c2fa");
				domainMap.Add("IndexStructure", "62cfa789-c127-0001-0100-77676175e433");
				domainMap.Add("LNGStructure", "c23f3bb5-1e43-4c6b-b219-4717979df76a");
				domainMap.Add("TableIndexes", "a5c0e770-560d-0001-0001-7fe71c260de3");
				domainMap.Add("Layout", "c414ed00-8cc4-4f44-8820-4baf93547173");
				domainMap.Add("EXOStructure", "00000000-0000-0000-0002-000000000005");
				domainMap.Add("Menubar", "00000000-0000-0000-0017-000000000005");
				domainMap.Add("Menu", "00000000-0000-0000-0003-000000000005");
				domainMap.Add("PatternInstance", "a51ced48-7bee-0001-ab12-04e9e32123d1");
				domainMap.Add("PatternSettings", "3c89746e-54b1-441a-8f3f-97cc81be06bd");
				domainMap.Add("Category", "7060f06d-c463-43ab-a208-a9385e2a6895");
				domainMap.Add("WorkWith", "78cecefe-be7d-4980-86ce-8d6e91fba04b");
				domainMap.Add("BusinessProcessDiagram", "5a51075a-e991-44a6-9e1e-84937cd973f3");
				domainMap.Add("RelevantDataSet", "fc7f5c93-500d-4e7d-8733-dc166dc7cfc8");
				domainMap.Add("Diagram", "a5e6a251-2df0-44d8-adab-1da237574326");
				domainMap.Add("WorkWithDevices", "I15cf49b5_fc38_4899_91b5_395d02d79889");
				domainMap.Add("WorkWithPlus", "I07135890_56fc_489b_b408_063722fa9f7d");
				domainMap.Add("Dashboard", "9bdcc055-174e-4af6-96cb-a2ceef6c5f09");
				domainMap.Add("Interface", "9c2aa9de_8fc4_4b6b_ae02_8db4fa48976a");
				domainMap.Add("Image", "9fb193d9_64a4_4d30_b129_ff7c76830f7e");
				domainMap.Add("Indexes", "9e750647_3679_0000_0100_2529de263960");
			}
			// Every later call skips the fill and reads the finished table.
			return (string)domainMap[key];
		}

		/// <summary>
		/// Runs once before the first use of the class. Indexer assignment overwrites rather than
		/// throws, so a repeated identifier here would keep its last text. Some identifiers use
		/// underscores instead of hyphens; keys match only as exact strings, so the two forms count
		/// as different entries.
		/// </summary>
		static gxdomainparttypes()
		{
			domain[ "447a71af-018d-4f65-9579-3f9216f7c854" ] = "QueryStructure" ;
			domain[ "24f60a53-4735-4f95-b03b-b8862c6bd27c" ] = "QuerySQLSentence" ;
			domain[ "09f1039f-ce72-48d4-953e-c1035be9111d" ] = "QueryPreView" ;
			domain[ "6fe2c43a-88e7-4f03-b905-728f8991a18e" ] = "CacheInfo" ;
			domain[ "9b6155f9-f286-4ed5-bd15-67672e8ea320" ] = "WikiBlob" ;
			domain[ "763f0d8b-d8ac-4db4-8dd4-de8979f2b5b9" ] = "Conditions" ;
			domain[ "a2bc65a1-999f-4e9b-b837-72285cc9bb16" ] = "DataSelectorStructure" ;
			domain[ "fe47b55c-ea2a-1000-0101-5b38901e24f7" ] = "DataViewIndexStructure" ;
			domain[ "7706bd3b-212a-1000-0006-8aaeb59068b9" ] = "DataViewIndexes" ;
			domain[ "19abc6ff-2cd2-1000-0006-6d172bc2333b" ] = "DataViewStructure" ;
			domain[ "babf62c5-0111-49e9-a1c3-cc004d90900a" ] = "Documentation" ;
			domain[ "36f350de-f768-425f-ac20-773749f331bf" ] = "LocalizableImage" ;
			domain[ "c44bd5ff-f918-415b-98e6-aca44fed84fa" ] = "Events" ;
			domain[ "ad3ca970-19d0-44e1-a7b7-db05556e820c" ] = "Help" ;
			domain[ "1d8aeb5a-6e98-45a7-92d2-d8de7384e432" ] = "DataProviderSource" ;
			domain[ "528d1c06-a9c2-420d-bd35-21dca83f12ff" ] = "Procedure" ;
			domain[ "00000000-0000-0000-0002-000000000004" ] = "TableStructure" ;
			domain[ "9b0a32a3-de6d-4be1-a4dd-1b85d3741534" ] = "Rules" ;
			domain[ "5c2aa9da-8fc4-4b6b-ae02-8db4fa48976a" ] = "SDTStructure" ;
			domain[ "264be5fb-1b28-4b25-a598-6ca900dd059f" ] = "Structure" ;
			domain[ "e4c4ade7-53f0-4a56-bdfd-843735b66f47" ] = "Variables" ;
			domain[ "4c28dfb9-f83b-46f0-9cf3-f7e090b525d5" ] = "WinForm" ;
			domain[ "d24a58ad-57ba-41b7-9e6e-eaca3543c778" ] = "WebForm" ;
			domain[ "9c2aa9de-8fc4-4b6b-ae02-8db4fa48976a" ] = "Xml" ;
			domain[ "c31007a6-01d3-4788-95b3-425921d47758" ] = "ThemeStyles" ;
			domain[ "1f416a02-4f0b-44b2-9521-369e718ad36b" ] = "ThemeDependantVirtualPart" ;
			domain[ "74203da2-41b1-402c-0001-d8d564a2c2fa" ] = "GroupStructure" ;
			domain[ "62cfa789-c127-0001-0100-77676175e433" ] = "IndexStructure" ;
			domain[ "c23f3bb5-1e43-4c6b-b219-4717979df76a" ] = "LNGStructure" ;
			domain[ "a5c0e770-560d-0001-0001-7fe71c260de3" ] = "TableIndexes" ;
			domain[ "c414ed00-8cc4-4f44-8820-4baf93547173" ] = "Layout" ;
			domain[ "00000000-0000-0000-0002-000000000005" ] = "EXOStructure" ;
			domain[ "00000000-0000-0000-0017-000000000005" ] = "Menubar" ;
			domain[ "00000000-0000-0000-0003-000000000005" ] = "Menu" ;
			domain[ "a51ced48-7bee-0001-ab12-04e9e32123d1" ] = "PatternInstance" ;
			domain[ "3c89746e-54b1-441a-8f3f-97cc81be06bd" ] = "PatternSettings" ;
			domain[ "7060f06d-c463-43ab-a208-a9385e2a6895" ] = "Category" ;
			domain[ "78cecefe-be7d-4980-86ce-8d6e91fba04b" ] = "WorkWith" ;
			domain[ "5a51075a-e991-44a6-9e1e-84937cd973f3" ] = "Business Process Diagram" ;
			domain[ "fc7f5c93-500d-4e7d-8733-dc166dc7cfc8" ] = "Relevant Data" ;
			domain[ "a5e6a251-2df0-44d8-adab-1da237574326" ] = "Diagram" ;
			domain[ "I15cf49b5_fc38_4899_91b5_395d02d79889" ] = "Work With Devices" ;
			domain[ "I07135890_56fc_489b_b408_063722fa9f7d" ] = "Work With Plus" ;
			domain[ "9bdcc055-174e-4af6-96cb-a2ceef6c5f09" ] = "Dashboard" ;
			domain[ "9c2aa9de_8fc4_4b6b_ae02_8db4fa48976a" ] = "Interface" ;
			domain[ "9fb193d9_64a4_4d30_b129_ff7c76830f7e" ] = "Image" ;
			domain[ "9e750647_3679_0000_0100_2529de263960" ] = "Indexes" ;
		}
	}
}
