/*
				   File: Domain gxdomaingamapplicationmasterkbs
			Description: GAM application master Kbs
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
   public  class gxdomaingamapplicationmasterkbs
	{
		/// <summary>
		/// Keys are the stored values and entries are the names they belong to. getValue's table
		/// holds the same six pairs the other way round, so edits must be made in both.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomaingamapplicationmasterkbs ()
		{
			domain["92025E7D-8AD9-4216-8F7D-6581D2D6902F"] = "GUID";
			domain["Gx:Master"] = "Name";
			domain["Jalnora Consultores S.R.L"] = "Copyright";
			domain["Jalnora"] = "Company";
			domain["1.0"] = "Version";
			domain["NormeTra"] = "Description";
		}

		private static Hashtable domainMap;
		public static String getDescription( IGxContext context ,
													   String key )
		{
			// A null key is treated as empty, and surrounding blanks are trimmed, so " Jalnora "
			// finds the "Company" entry.
			String tableName = key == null ? "" : StringUtil.Trim(key);
			String description = (String) (domain[tableName] == null ? "" : domain[tableName] );
			return context.GetMessage( description , "");
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Returns the six stored values, not the names, sorted by the default string comparer.
			ArrayList list =  new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String e in list)
				value.Add(e);
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
        public static  String getValue( String key)
		{
			// Built once under the method's type-wide lock. For example, getValue("Version")
			// returns "1.0", and getDescription(context, "1.0") finds "Version" and passes it to
			// GetMessage. An unknown name gives null, and a null name makes Hashtable throw
			// ArgumentNullException.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GUID"] = "92025E7D-8AD9-4216-8F7D-6581D2D6902F";
				domainMap["Name"] = "Gx:Master";
				domainMap["Copyright"] = "Jalnora Consultores S.R.L";
				domainMap["Company"] = "Jalnora";
				domainMap["Version"] = "1.0";
				domainMap["Description"] = "NormeTra";
			}
			return (String) domainMap[key] ;
		}


 }
 
}
