/*
				   File: Domain gxdomaingampermissionmanagesecurity
			Description: GAM permission ManageSecurity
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
   public  class gxdomaingampermissionmanagesecurity
	{
		/// <summary>
		/// Holds two entries mapping stored values to the names Name and GUID. getValue's table
		/// holds the reverse pairs.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomaingampermissionmanagesecurity ()
		{
			domain["ManageSecurity"] = "Name";
			domain["A7B02199-979F-4f18-BF55-4BA831BA810F"] = "GUID";
		}

		private static Hashtable domainMap;
		public static String getDescription( IGxContext context ,
													   String key )
		{
			// Trimming lets " ManageSecurity " resolve to "Name". Any unmatched key yields an
			// empty string, which is still passed to GetMessage.
			String tableName = key == null ? "" : StringUtil.Trim(key);
			String description = (String) (domain[tableName] == null ? "" : domain[tableName] );
			return context.GetMessage( description , "");
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Lists the two stored values in sorted order, not the names.
			ArrayList list =  new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String e in list)
				value.Add(e);
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
        public static  String getValue( String key)
		{
			// Built once under the type-wide lock. getValue("Name") returns "ManageSecurity", any
			// other unknown name gives null, and a null name throws ArgumentNullException.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Name"] = "ManageSecurity";
				domainMap["GUID"] = "A7B02199-979F-4f18-BF55-4BA831BA810F";
			}
			return (String) domainMap[key] ;
		}


 }
 
}
