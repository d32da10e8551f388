/*
				   File: Domain gxdomainuiservices
			Description: GeneXus IDE UI services
		   Program type: Callable routine
			  Main DBMS: 
*/
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   public  class gxdomainuiservices
	{
		/// <summary>
		/// Maps each stored service code to its display description. Several codes differ from the
		/// names used by getValue; for example, the code "newlastselected" belongs to "Selected
		/// Tree Node".
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomainuiservices ()
		{
			domain["SelectionServiceData"] = "Selection Service";
			domain["SearchServiceData"] = "Search Service";
			domain["LayoutServiceData"] = "Layout Service";
			domain["OpenDocumentMDI"] = "Open Document Service";
			domain["WikiNavigate"] = "Wiki Navigate";
			domain["SourceNavigateData"] = "Source Navigate";
			domain["PermalinkChangedData"] = "Permalink Changed";
			domain["SDTMainTreeViewInfo"] = "SDTMainTreeViewInfo";
			domain["newlastselected"] = "Selected Tree Node";
			domain["SDTNavigationKB"] = "SDTNavigation KB";
			domain["DocumentInfo"] = "Document Info";
			domain["SDTViewingPage"] = "SDTViewing Page";
			domain["SDTLanguageModified"] = "SDTLanguage Modified";
		}

		private static Hashtable domainMap;
		public static String getDescription( IGxContext context ,
													   String key )
		{
			// A null key is treated as empty, and blanks are trimmed, so " DocumentInfo " finds
			// "Document Info". A code with no entry gives an empty string, which still goes to
			// GetMessage.
			String tableName = key == null ? "" : StringUtil.Trim(key);
			String description = (String) (domain[tableName] == null ? "" : domain[tableName] );
			return context.GetMessage( description , "");
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Returns all thirteen codes sorted by the default comparer, not their descriptions.
			ArrayList list =  new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String e in list)
				value.Add(e);
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
        public static  String getValue( String key)
		{
			// Built once under the type-wide lock and holds the same thirteen pairs reversed, from
			// name to code. For example, getValue("SelectedTreeNode") returns "newlastselected",
			// and getDescription on that code gives "Selected Tree Node". Some names equal their
			// codes, such as WikiNavigate and DocumentInfo. Unknown names return null.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["SelectionService"] = "SelectionServiceData";
				domainMap["SearchService"] = "SearchServiceData";
				domainMap["LayoutService"] = "LayoutServiceData";
				domainMap["OpenDocumentService"] = "OpenDocumentMDI";
				domainMap["WikiNavigate"] = "WikiNavigate";
				domainMap["SourceNavigate"] = "SourceNavigateData";
				domainMap["PermalinkChanged"] = "PermalinkChangedData";
				domainMap["SDTMainTreeViewInfo"] = "SDTMainTreeViewInfo";
				domainMap["SelectedTreeNode"] = "newlastselected";
				domainMap["SDTNavigationKB"] = "SDTNavigationKB";
				domainMap["DocumentInfo"] = "DocumentInfo";
				domainMap["SDTViewingPage"] = "SDTViewingPage";
				domainMap["SDTLanguageModified"] = "SDTLanguageModified";
			}
			return (String) domainMap[key] ;
		}


 }
 
}
