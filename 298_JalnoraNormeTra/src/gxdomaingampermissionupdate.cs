/*
				   File: Domain gxdomaingampermissionupdate
			Description: GAM permission Update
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
   public  class gxdomaingampermissionupdate
	{
		/// <summary>
		/// Holds two entries whose keys are the stored values and whose entries are their names.
		/// getValue keeps the reverse mapping.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomaingampermissionupdate ()
		{
			domain["DC651A5E-3442-4973-8581-2BA18241BF8F"] = "GUID";
			domain["Update"] = "Name";
		}

		private static Hashtable domainMap;
		public static String getDescription( IGxContext context ,
													   String key )
		{
			// For example, getDescription(context, "Update") finds "Name" and passes it to
			// GetMessage. A null key is treated as empty, and unmatched keys give an empty string.
			String tableName = key == null ? "" : StringUtil.Trim(key);
			String description = (String) (domain[tableName] == null ? "" : domain[tableName] );
			return context.GetMessage( description , "");
		}
		public static GxSimpleCollection<String> getValues()
		{
			// Callers receive the stored values, the GUID string and "Update", sorted, not the
			// names "GUID" and "Name".
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList list =  new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String e in list)
				value.Add(e);
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
        public static  String getValue( String key)
		{
			// Built once under the type-wide lock. getValue("GUID") returns the stored GUID
			// string, unknown names give null, and a null name throws ArgumentNullException.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GUID"] = "DC651A5E-3442-4973-8581-2BA18241BF8F";
				domainMap["Name"] = "Update";
			}
			return (String) domainMap[key] ;
		}


 }
 
}
