/*
 * Translates object types between names, GUID-form code strings and display descriptions. The
 * static constructor builds domain, which maps code to description for 40 types. getValue lazily
 * builds domainMap, which maps name to code with the same 40 entries, under a type-wide lock. The
 * tables chain: getValue("Procedure") gives "84a12160-f59b-4ad7-a683-ea4481ac23e9", and
 * getDescription on that string gives "Procedure".
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;
	public class gxdomainobjecttypes
	{
		/// <summary>
		/// Maps code to description. It is filled once in the static constructor and only read
		/// afterwards.
		/// </summary>
		private static System.Collections.Hashtable domain ;
		/// <summary>
		/// Maps name to code. It stays null until the first call to getValue.
		/// </summary>
		private static System.Collections.Hashtable domainMap ;
		static gxdomainobjecttypes ()
		{
			// Codes are lowercase, hyphenated GUID text. Hashtable lookups are exact string
			// matches, so an upper-case or brace-wrapped form of the same GUID finds nothing.
			domain = new System.Collections.Hashtable();
			domain.Add("c9584656-94b6-4ccd-890f-332d11fc2c25", "Web Panel");
			domain.Add("84a12160-f59b-4ad7-a683-ea4481ac23e9", "Procedure");
			domain.Add("1db606f2-af09-4cf9-a3b5-b481519d28f6", "Transaction");
			domain.Add("adbb33c9-0906-4971-833c-998de27e0676", "Attribute");
			domain.Add("2a9e9aba-d2de-4801-ae7f-5e3819222daf", "Data Provider");
			domain.Add("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af", "Data Selector");
			domain.Add("19abc6ff-2cd2-0000-0006-6d172bc2333b", "Data View");
			domain.Add("fc1b76c4-95c5-0000-0101-44f9543121bd", "Data View Index");
			domain.Add("00972a17-9975-449e-aab1-d26165d51393", "Domain");
			domain.Add("c163e562-42c6-4158-ad83-5b21a14cf30e", "External Object");
			domain.Add("00000000-0000-0000-0000-000000000008", "Folder");
			domain.Add("87313f43-5eb2-41d7-9b8c-e8d9f5bf9588", "Subtype Group");
			domain.Add("9e750647-3679-0000-0100-2529de263960", "Index");
			domain.Add("88313f43-5eb2-0000-0028-e8d9f5bf9588", "Language");
			domain.Add("40b6d235-7ae4-4267-9246-1c6c51c1795a", "Report");
			domain.Add("447527b5-9210-4523-898b-5dccb17be60a", "Structured Data Type");
			domain.Add("857ca50e-7905-0000-0007-c5d9ff2975ec", "Table");
			domain.Add("c804fdbd-7c0b-440d-8527-4316c92649a6", "Theme");
			domain.Add("198e8ea4-1d49-4c9c-8a9a-417024baa9d1", "Work Panel");
			domain.Add("9fb193d9-64a4-4d30-b129-ff7c76830f7e", "Image");
			domain.Add("faeb588c-dcce-4dad-9af3-cdd11b961a32", "Document");
			domain.Add("1132ac08-290f-4fd1-bd18-64777b7329d1", "File");
			domain.Add("280c149c-48b2-4284-a532-0c999df9e006", "Diagram");
			domain.Add("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "Query");
			domain.Add("b5f00807-9da8-4cf9-b408-7554f2b6a8ee", "Business Process Diagram");
			domain.Add("00000000-0000-0000-0000-000000000011", "KBVersion Revision");
			domain.Add("15cf49b5-fc38-4899-91b5-395d02d79889", "Work With Devices");
			domain.Add("9bdcc055-174e-4af6-96cb-a2ceef6c5f09", "Dashboard");
			domain.Add("07135890-56fc-489b-b408-063722fa9f7d", "Work With Plus");
			domain.Add("00000000-0000-0000-0000-000000000006", "Category");
			domain.Add("d82625fd-5892-40b0-99c9-5c8559c197fc", "SDPanel");
			domain.Add("c88fffcd-b6f8-0000-8fec-00b5497e2117", "Module");
			domain.Add("562f4793-aabe-449f-8821-fc77e550698e", "User Control");
			domain.Add("624a8b31-36f0-4292-adba-2d270d1e3537", "Stencil");
			domain.Add("bf08dfb1-361c-4e7e-ad54-391e56e60b49", "Deployment Unit");
			domain.Add("46e32e2d-023e-4188-95df-d13573bac2e0", "URLRewrite");
			// The URLRewrite and API codes differ only in their first character, so each must be
			// matched in full.
			domain.Add("36e32e2d-023e-4188-95df-d13573bac2e0", "API");
			domain.Add("78b3fa0e-174c-4b2b-8716-718167a428b5", "Design System");
			domain.Add("6a4853fc-1ca9-457e-a69f-292718c3f931", "Conversational");
			domain.Add("3affc0b3-494b-4d84-9ec1-3a6ab8349cda", "Color Palette");
		}

		public static string getDescription( IGxContext context ,
															 string key )
		{
			// A Guid formatted with its default ToString() produces this lowercase, hyphenated
			// form and matches directly. Null becomes empty and finds no description.
			string keyValue = key == null ? "" : StringUtil.Trim( key);
			String keyDescription = (String) (domain[keyValue] ?? "");
			// An unknown code yields the empty string before this call. The description is passed
			// to GetMessage with an empty second argument.
			return context.GetMessage( keyDescription, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>(); 
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Sorts the 40 code strings, not names or descriptions, so the order follows the GUID
			// text and codes that begin with 0 come first.
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Synchronized on a static method locks on the type, so two threads making the first call
		/// cannot both build domainMap.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if(domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap.Add("WebPanel", "c9584656-94b6-4ccd-890f-332d11fc2c25");
				domainMap.Add("Procedure", "84a12160-f59b-4ad7-a683-ea4481ac23e9");
				domainMap.Add("Transaction", "1db606f2-af09-4cf9-a3b5-b481519d28f6");
				domainMap.Add("Attribute", "adbb33c9-0906-4971-833c-998de27e0676");
				domainMap.Add("DataProvider", "2a9e9aba-d2de-4801-ae7f-5e3819222daf");
				domainMap.Add("DataSelector", "ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af");
				domainMap.Add("DataView", "19abc6ff-2cd2-0000-0006-6d172bc2333b");
				domainMap.Add("DataViewIndex", "fc1b76c4-95c5-0000-0101-44f9543121bd");
				domainMap.Add("Domain", "00972a17-9975-449e-aab1-d26165d51393");
				domainMap.Add("ExternalObject", "c163e562-42c6-4158-ad83-5b21a14cf30e");
				domainMap.Add("Folder", "00000000-0000-0000-0000-000000000008");
				domainMap.Add("SubtypeGroup", "87313f43-5eb2-41d7-9b8c-e8d9f5bf9588");
				domainMap.Add("Index", "9e750647-3679-0000-0100-2529de263960");
				domainMap.Add("Language", "88313f43-5eb2-0000-0028-e8d9f5bf9588");
				domainMap.Add("Report", "40b6d235-7ae4-4267-9246-1c6c51c1795a");
				// The name here is SDT, while the description for the same code is Structured Data
				// Type, so names cannot be derived from descriptions by removing spaces.
				domainMap.Add("SDT", "447527b5-9210-4523-898b-5dccb17be60a");
				domainMap.Add("Table", "857ca50e-7905-0000-0007-c5d9ff2975ec");
				domainMap.Add("Theme", "c804fdbd-7c0b-440d-8527-4316c92649a6");
				domainMap.Add("WorkPanel", "198e8ea4-1d49-4c9c-8a9a-417024baa9d1");
				domainMap.Add("Image", "9fb193d9-64a4-4d30-b129-ff7c76830f7e");
				domainMap.Add("Document", "faeb588c-dcce-4dad-9af3-cdd11b961a32");
				domainMap.Add("File", "1132ac08-290f-4fd1-bd18-64777b7329d1");
				domainMap.Add("Diagram", "280c149c-48b2-4284-a532-0c999df9e006");
				domainMap.Add("Query", "926a06b9-3417-4ab4-9f8c-09c2f626bb1c");
				domainMap.Add("BusinessProcessDiagram", "b5f00807-9da8-4cf9-b408-7554f2b6a8ee");
				domainMap.Add("KBVersionRevision", "00000000-0000-0000-0000-000000000011");
				domainMap.Add("WorkWithDevices", "15cf49b5-fc38-4899-91b5-395d02d79889");
				domainMap.Add("Dashboard", "9bdcc055-174e-4af6-96cb-a2ceef6c5f09");
				domainMap.Add("WorkWithPlus", "07135890-56fc-489b-b408-063722fa9f7d");
				domainMap.Add("Category", "00000000-0000-0000-0000-000000000006");
				domainMap.Add("SDPanel", "d82625fd-5892-40b0-99c9-5c8559c197fc");
				domainMap.Add("Module", "c88fffcd-b6f8-0000-8fec-00b5497e2117");
				domainMap.Add("UserControl", "562f4793-aabe-449f-8821-fc77e550698e");
				domainMap.Add("Stencil", "624a8b31-36f0-4292-adba-2d270d1e3537");
				domainMap.Add("DeploymentUnit", "bf08dfb1-361c-4e7e-ad54-391e56e60b49");
				domainMap.Add("URLRewrite", "46e32e2d-023e-4188-95df-d13573bac2e0");
				domainMap.Add("API", "36e32e2d-023e-4188-95df-d13573bac2e0");
				domainMap.Add("DesignSystem", "78b3fa0e-174c-4b2b-8716-718167a428b5");
				domainMap.Add("Conversational", "6a4853fc-1ca9-457e-a69f-292718c3f931");
				domainMap.Add("ColorPalette", "3affc0b3-494b-4d84-9ec1-3a6ab8349cda");
			}
			// Unknown or wrongly cased names return null rather than throwing, and a null name
			// throws ArgumentNullException from the Hashtable indexer. Unlike getDescription, this
			// method does not trim its argument.
			return (string)domainMap[key] ;
		}
	}

}
