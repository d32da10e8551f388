/*
 * Holds the fixed set of continuous integration status codes with their display texts. The static
 * constructor fills domain with code-to-text pairs, getDescription maps a code to its text, and
 * getValues lists the codes. getValue maps a name without spaces to its code; for example
 * getValue("NOTBUILT") gives "NOT BUILT", and getDescription for that gives "Not Run", passed
 * through context.GetMessage.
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
namespace Jalnora.NormeTra
{
	public  class gxdomaincontinuousintegrationstatus
	{
		/// <summary>
		/// Trims the key and turns null into an empty string; an unknown code gives an empty
		/// description before GetMessage.
		/// </summary>
		public static string getDescription( IGxContext context ,
															 string key )
		{
			string description;
			key = ((key == null) ? "" : StringUtil.Trim( (String) (key)));
			description = (string )(domain[key]==null?"":domain[key]);
			return context.GetMessage( description, "");
		}

		/// <summary>
		/// Sorted with the default comparer, this gives ABORTED, ABORTING, BUILDING, FAILURE, NOT
		/// BUILT, SUCCESS, UNSTABLE.
		/// </summary>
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


		static gxdomaincontinuousintegrationstatus()
		{
			domain.Add( "SUCCESS", "Success" );
			domain.Add( "FAILURE", "Failure" );
			domain.Add( "NOT BUILT", "Not Run" );
			domain.Add( "BUILDING", "Building" );
			domain.Add( "ABORTING", "Aborting" );
			domain.Add( "ABORTED", "Aborted" );
			domain.Add( "UNSTABLE", "Unstable" );
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized, so domainMap is built once under the type lock. The key is not trimmed and
		/// is compared case-sensitively, and an unknown key returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )  
			{
				domainMap = new Hashtable();
				domainMap["SUCCESS"] = (string)("SUCCESS");
				domainMap["FAILURE"] = (string)("FAILURE");
				domainMap["NOTBUILT"] = (string)("NOT BUILT");
				domainMap["BUILDING"] = (string)("BUILDING");
				domainMap["ABORTING"] = (string)("ABORTING");
				domainMap["ABORTED"] = (string)("ABORTED");
				domainMap["UNSTABLE"] = (string)("UNSTABLE");
			}
			return (string)domainMap[key] ;
		}

	}

}
