/*
				   File: Domain gxdomainconfirmationmessages
			Description: Confirmation Messages Domain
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
   public  class gxdomainconfirmationmessages
	{
		/// <summary>
		/// Maps each stored message text to a short description. The static constructor fills it
		/// once, and afterwards it is only read.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomainconfirmationmessages ()
		{
			domain["Are you sure you want to change the Team Collaboration Mode to"] = "TCModel Change Merge Model";
			domain["All locks will be released"] = "TCModel Changed To Merge Model";
			domain["TCModelModified"] = "TCModel Modified";
		}

		private static Hashtable domainMap;
		public static String getDescription( IGxContext context ,
													   String key )
		{
			// A null key becomes empty and surrounding blanks are trimmed. A key with no entry
			// gives an empty description, which is still passed to GetMessage.
			String tableName = key == null ? "" : StringUtil.Trim(key);
			String description = (String) (domain[tableName] == null ? "" : domain[tableName] );
			return context.GetMessage( description , "");
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Returns the message texts, which are the table keys, sorted with the default
			// comparer, not their descriptions.
			ArrayList list =  new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String e in list)
				value.Add(e);
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
        public static  String getValue( String key)
		{
			// Synchronized locks on the type for this static method, so concurrent first calls
			// cannot both build the table. For example, getValue("TCModelChangedToMergeModel")
			// returns "All locks will be released", and getDescription on that text finds "TCModel
			// Changed To Merge Model". Unknown names return null.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["TCModelChanged"] = "Are you sure you want to change the Team Collaboration Mode to";
				domainMap["TCModelChangedToMergeModel"] = "All locks will be released";
				domainMap["TCModelModified"] = "TCModelModified";
			}
			return (String) domainMap[key] ;
		}


 }
 
}
