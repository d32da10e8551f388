/*
 * Holds the KB dashboard's named string constants as a domain that can be searched in two
 * directions. The static table built at type load maps each constant value to a display
 * description. getDescription trims a value, looks it up and localizes the description through the
 * context, and getValues lists the distinct values sorted. getValue goes the other way, from a
 * compact name (the description without spaces) to the value. It uses a second table that is
 * filled on the first call under a type-wide lock. The value "KB Dashboard" is stored twice, so
 * the value table keeps "Text" for it while the name table keeps both FormCaption and Text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.CompilerServices;

namespace Jalnora.NormeTra
{
	public  class gxdomainknowledgebasekbdashboard
	{
		/// <summary>
		/// Value to description; because keys are the constant values themselves, two constants
		/// with equal values share one entry.
		/// </summary>
		private static System.Collections.Hashtable domain ;
		/// <summary>
		/// Name to value; stays null until the first getValue call builds it.
		/// </summary>
		private static System.Collections.Hashtable domainMap ;

		static gxdomainknowledgebasekbdashboard()
		{
			domain = new System.Collections.Hashtable ();
			domain[(object)"kbdashboard.aspx"] = (object)("Url");
			domain[(object)"KB Dashboard"] = (object)("Form Caption");
			// Hashtable indexer assignment overwrites the entry set on the line above.
			// getDescription for "KB Dashboard" therefore localizes "Text", and getValues lists
			// that value once.
			domain[(object)"KB Dashboard"] = (object)("Text");
			domain[(object)"KBDashboard"] = (object)("Web Panel");
			domain[(object)"KBDashboardKBInformationTitle"] = (object)("KBDashboard KBInformation Title");
			domain[(object)"KBDashboardTitle"] = (object)("KBDashboard Title");
			domain[(object)"KBDashboardInfoButton"] = (object)("KBDashboard Info Button");
			domain[(object)"KBDashboardTable"] = (object)("KBDashboard Table");
			domain[(object)"KBDashboardLink"] = (object)("KBDashboard Link");
			domain[(object)"KBDashboardInfoButtonSelected"] = (object)("KBDashboard Info Button Selected");
			domain[(object)"Size"] = (object)("Size");
			domain[(object)"SchemaSize"] = (object)("Schema Size");
			domain[(object)"NotReferencedObjects"] = (object)("Not Referenced Objects");
			domain[(object)"KBDashboardKBInformationElement"] = (object)("KBDashboard KBInformation Element");
			domain[(object)"KBDashboardKBVersionMenuUpArrow"] = (object)("KBDashboard KBVersion Menu Up Arrow");
			domain[(object)"KBVersionSelector"] = (object)("KBVersion Selector");
			domain[(object)"KBVersionSelectorSelected"] = (object)("KBVersion Selector Selected");
			domain[(object)"KBDashboardFilterKBVersion"] = (object)("KBDashboard Filter KBVersion");
			domain[(object)"KnowledgeBaseKBDashboard"] = (object)("Id");
			domain[(object)"KBDashboardNewNameSectionHidden"] = (object)("KBDashboard New Name Section Hidden");
			domain[(object)"KBDashboardInformationNewButton"] = (object)("KBDashboard Information New Button");
			domain[(object)"KBDashboardInformationNewName"] = (object)("KBDashboard Information New Name");
			domain[(object)"KBDashboardNewNameSectionVisible"] = (object)("KBDashboard New Name Section Visible");
			domain[(object)"&Colors=0x819EC1,0xA4B086,0xE4D5B5,0xFFAFFF,0xAFFFFF,0xFFFFAF,0xAFAFFF,0xAFFFAF,0xFFAFAF,0xCDB075,0xFFE4E1,0xFFFACD,0xE6E6FA,0xFFF0F5&nobackground=true"] = (object)("KBDashboard Information Pie Parameters");
			domain[(object)"&Colors=DarkRed&nobackground=true"] = (object)("KBDashboard Information Columns Parameters");
			domain[(object)"operation:Commit operation:SendKB"] = (object)("KBDashboard Latest Commit Filter");
			domain[(object)"10"] = (object)("KBDashboard Latest Commits Maximum");
			domain[(object)"KBDashboardKBImageMenuUpArrow"] = (object)("KBDashboard KBImage Menu Up Arrow");
		}
		/// <summary>
		/// Null becomes "" and other keys are trimmed, so " Size " finds the Size entry; a key with
		/// no entry passes "" to GetMessage.
		/// </summary>
		public static string getDescription( IGxContext context ,
												string key )
		{
			string s = key ==  null ? "" : StringUtil.Trim( key) ;
			string tkey = domain[s]==null ? "" : (string)domain[s] ;
			return context.GetMessage( tkey, "") ;
		}

		/// <summary>
		/// Copies the keys into an ArrayList and sorts them with the default comparer, so the order
		/// does not follow insertion. The chart parameter strings and "10" are sorted along with
		/// the names.
		/// </summary>
		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList gxkeys = new System.Collections.ArrayList(domain.Keys);
			gxkeys.Sort();
			foreach (string gxkey in gxkeys)
			{
				value.Add(gxkey);
			}
			return value;
		}

		/// <summary>
		/// Synchronized on a static method locks the type. Only one thread runs this method at a
		/// time, and no caller reads domainMap while another thread is still filling it.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap ==  null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap[(object)("Url")] = (object)("kbdashboard.aspx");
				domainMap[(object)("FormCaption")] = (object)("KB Dashboard");
				domainMap[(object)("Text")] = (object)("KB Dashboard");
				domainMap[(object)("WebPanel")] = (object)("KBDashboard");
				domainMap[(object)("KBDashboardKBInformationTitle")] = (object)("KBDashboardKBInformationTitle");
				domainMap[(object)("KBDashboardTitle")] = (object)("KBDashboardTitle");
				domainMap[(object)("KBDashboardInfoButton")] = (object)("KBDashboardInfoButton");
				domainMap[(object)("KBDashboardTable")] = (object)("KBDashboardTable");
				domainMap[(object)("KBDashboardLink")] = (object)("KBDashboardLink");
				domainMap[(object)("KBDashboardInfoButtonSelected")] = (object)("KBDashboardInfoButtonSelected");
				domainMap[(object)("Size")] = (object)("Size");
				domainMap[(object)("SchemaSize")] = (object)("SchemaSize");
				domainMap[(object)("NotReferencedObjects")] = (object)("NotReferencedObjects");
				domainMap[(object)("KBDashboardKBInformationElement")] = (object)("KBDashboardKBInformationElement");
				domainMap[(object)("KBDashboardKBVersionMenuUpArrow")] = (object)("KBDashboardKBVersionMenuUpArrow");
				domainMap[(object)("KBVersionSelector")] = (object)("KBVersionSelector");
				domainMap[(object)("KBVersionSelectorSelected")] = (object)("KBVersionSelectorSelected");
				domainMap[(object)("KBDashboardFilterKBVersion")] = (object)("KBDashboardFilterKBVersion");
				// getValue("Id") returns "KnowledgeBaseKBDashboard", and getDescription on that
				// value gives the localized "Id".
				domainMap[(object)("Id")] = (object)("KnowledgeBaseKBDashboard");
				domainMap[(object)("KBDashboardNewNameSectionHidden")] = (object)("KBDashboardNewNameSectionHidden");
				domainMap[(object)("KBDashboardInformationNewButton")] = (object)("KBDashboardInformationNewButton");
				domainMap[(object)("KBDashboardInformationNewName")] = (object)("KBDashboardInformationNewName");
				domainMap[(object)("KBDashboardNewNameSectionVisible")] = (object)("KBDashboardNewNameSectionVisible");
				domainMap[(object)("KBDashboardInformationPieParameters")] = (object)("&Colors=0x819EC1,0xA4B086,0xE4D5B5,0xFFAFFF,0xAFFFFF,0xFFFFAF,0xAFAFFF,0xAFFFAF,0xFFAFAF,0xCDB075,0xFFE4E1,0xFFFACD,0xE6E6FA,0xFFF0F5&nobackground=true");
				domainMap[(object)("KBDashboardInformationColumnsParameters")] = (object)("&Colors=DarkRed&nobackground=true");
				domainMap[(object)("KBDashboardLatestCommitFilter")] = (object)("operation:Commit operation:SendKB");
				// Kept as the string "10", like every value in this domain.
				domainMap[(object)("KBDashboardLatestCommitsMaximum")] = (object)("10");
				domainMap[(object)("KBDashboardKBImageMenuUpArrow")] = (object)("KBDashboardKBImageMenuUpArrow");
			}
			// Returns null for any name not listed above, including spaced forms such as "Form
			// Caption"; a null key makes Hashtable throw ArgumentNullException.
			return (string)domainMap[key] ;
		}
	}
}
