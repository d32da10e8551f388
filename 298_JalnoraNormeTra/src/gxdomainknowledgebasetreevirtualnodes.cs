/*
 * Lists the virtual nodes of a tree together with their display texts. domain is filled by the
 * static constructor and maps each node value to a caption with spaces; getDescription and the
 * sorted getValues read it. getValue reads domainMap, built once under a lock, whose keys are
 * captions without spaces. So getValue("MainDocument") returns "MainDocumentNode", and
 * getDescription of that value returns the message for "Main Document".
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainknowledgebasetreevirtualnodes
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainknowledgebasetreevirtualnodes()
		{
			domain[(object)"ROOT"] = "ROOT";
			domain[(object)"DomainsNode"] = "Domains";
			domain[(object)"TablesNode"] = "Tables";
			domain[(object)"CustomizationNode"] = "Customization";
			domain[(object)"LocalizationNode"] = "Localization";
			domain[(object)"ThemesNode"] = "Themes";
			domain[(object)"ImagesNode"] = "Images";
			domain[(object)"DocumentationNode"] = "Documentation";
			domain[(object)"MainDocumentNode"] = "Main Document";
			domain[(object)"FilesNode"] = "Files";
			domain[(object)"OrphenDocumentsNode"] = "Orphan Documents";
			domain[(object)"TSCLSS"] = "Theme Style Classes";
			domain[(object)"TSHTMLN"] = "Theme Style Html Nodes";
			domain[(object)"ReferencesNode"] = "References";
			domain[(object)"ColorsNode"] = "Colors";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Trimming lets " TablesNode " find "Tables"; a null or unknown key passes an empty
			// string to GetMessage.
			string gxProp= ( key == null ) ? "" : StringUtil.Trim( key);
			string s= (String)(domain[gxProp] == null? "" : domain[gxProp]);
			return (context.GetMessage( s, ""));
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value= new GxSimpleCollection<String>();
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			foreach (object itemValue in tempArray)
			{
				value.Add(itemValue.ToString());
			}
			return value;
		}

		/// <summary>
		/// Synchronized on a static method locks on the type, so two first calls cannot both build
		/// domainMap, though every later call still takes the lock. The key is not trimmed, and a
		/// key with a space such as "Main Document" finds nothing and returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"ROOT"] = "ROOT";
				domainMap[(object)"Domains"] = "DomainsNode";
				domainMap[(object)"Tables"] = "TablesNode";
				domainMap[(object)"Customization"] = "CustomizationNode";
				domainMap[(object)"Localization"] = "LocalizationNode";
				domainMap[(object)"Themes"] = "ThemesNode";
				domainMap[(object)"Images"] = "ImagesNode";
				domainMap[(object)"Documentation"] = "DocumentationNode";
				domainMap[(object)"MainDocument"] = "MainDocumentNode";
				domainMap[(object)"Files"] = "FilesNode";
				domainMap[(object)"OrphanDocuments"] = "OrphenDocumentsNode";
				domainMap[(object)"ThemeStyleClasses"] = "TSCLSS";
				domainMap[(object)"ThemeStyleHtmlNodes"] = "TSHTMLN";
				domainMap[(object)"References"] = "ReferencesNode";
				domainMap[(object)"Colors"] = "ColorsNode";
			}
			return (string)domainMap[(object)key];
		}

	}

}
