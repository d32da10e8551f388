/*
 * Holds the seven style class names for the recently changed knowledge base list: title, header
 * text, section header, error, paging table, search box and page number. Each name is stored with
 * a spaced description that getDescription hands to the context's message lookup, getValues
 * returns the names sorted, and getValue returns a name only when given that exact name.
 */
using System;
using System.Resources;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
   public  class gxdomainstyleknowledgebaserecentlychanged
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainstyleknowledgebaserecentlychanged()
      {
         // Each description is its key split into words; the section header is the only key that
         // does not start with "KnowledgeBaseRecentlyChanged".
         domain[(object)("KnowledgeBaseRecentlyChangedTitle")] = "Knowledge Base Recently Changed Title";
         domain[(object)("KnowledgeBaseRecentlyChangedHeaderText")] = "Knowledge Base Recently Changed Header Text";
         domain[(object)("SectionKnowledgeBaseRecentlyChangedHeader")] = "Section Knowledge Base Recently Changed Header";
         domain[(object)("KnowledgeBaseRecentlyChangedError")] = "Knowledge Base Recently Changed Error";
         domain[(object)("KnowledgeBaseRecentlyChangedPagingTable")] = "Knowledge Base Recently Changed Paging Table";
         domain[(object)("KnowledgeBaseRecentlyChangedSearchbox")] = "Knowledge Base Recently Changed Searchbox";
         domain[(object)("KnowledgeBaseRecentlyChangedPageNumber")] = "Knowledge Base Recently Changed Page Number";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // A null key or one with no match, such as "Searchbox" alone, gives an empty resource key
         // rather than an exception.
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
         // The six keys sharing the "KnowledgeBaseRecentlyChanged" prefix come first, ordered
         // Error, HeaderText, PageNumber, PagingTable, Searchbox, Title, and
         // "SectionKnowledgeBaseRecentlyChangedHeader" comes last; PageNumber precedes PagingTable
         // because 'e' sorts before 'i'.
         tempArrayList.Sort();
         foreach(String gxEntryKey in tempArrayList)
         {
            gxcolValues.Add((String)gxEntryKey);
         }
         return gxcolValues;
      }

      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("KnowledgeBaseRecentlyChangedTitle")] = "KnowledgeBaseRecentlyChangedTitle";
            domainMap[(object)("KnowledgeBaseRecentlyChangedHeaderText")] = "KnowledgeBaseRecentlyChangedHeaderText";
            domainMap[(object)("SectionKnowledgeBaseRecentlyChangedHeader")] = "SectionKnowledgeBaseRecentlyChangedHeader";
            domainMap[(object)("KnowledgeBaseRecentlyChangedError")] = "KnowledgeBaseRecentlyChangedError";
            domainMap[(object)("KnowledgeBaseRecentlyChangedPagingTable")] = "KnowledgeBaseRecentlyChangedPagingTable";
            // Keys are case-sensitive: this one ends in a lowercase "box", so
            // getValue("KnowledgeBaseRecentlyChangedSearchBox") returns null.
            domainMap[(object)("KnowledgeBaseRecentlyChangedSearchbox")] = "KnowledgeBaseRecentlyChangedSearchbox";
            domainMap[(object)("KnowledgeBaseRecentlyChangedPageNumber")] = "KnowledgeBaseRecentlyChangedPageNumber";
         }
         return (String)domainMap[(object)(key)];
      }
   }

}
