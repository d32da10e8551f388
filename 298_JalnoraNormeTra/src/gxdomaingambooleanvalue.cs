/*
 * Holds the two boolean text values, each mapped to itself. getDescription trims a key and looks
 * it up, getValues returns the keys sorted as "false" then "true", and getValue returns the stored
 * value for an exact, case-sensitive name.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	public  class gxdomaingambooleanvalue
	{
		/// <summary>
		/// " TRUE " becomes "TRUE" after trimming, which is not a key, so the description is empty.
		/// </summary>
		public static string getDescription( IGxContext context ,
															 string key )
		{
			string description;
			key = ((key == null) ? "" : StringUtil.Trim( (String) (key)));
			description = (string )(domain[key]==null?"":domain[key]);
			return context.GetMessage( description, "");
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> collection = new GxSimpleCollection<string>();
			String key;
			ArrayList keys;
			keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key_0 in keys)
			{
				key = key_0;
				collection.Add(key);
			}
			return collection;
		}


		static gxdomaingambooleanvalue()
		{
			domain.Add( "true", "true" );
			domain.Add( "false", "false" );
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		/// <summary>
		/// The map is built once under the type lock, and unknown names return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )  
			{
				domainMap = new Hashtable();
				domainMap["true"] = (string)("true");
				domainMap["false"] = (string)("false");
			}
			return (string)domainMap[key] ;
		}

	}

}
