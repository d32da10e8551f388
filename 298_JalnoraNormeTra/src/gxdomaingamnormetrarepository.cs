/*
 * Holds repository settings as value-to-label pairs. The static constructor fills domain keyed by
 * setting value; getDescription returns the label for a trimmed value, and getValues lists the
 * values in sorted order. getValue works the other way round, from a label name without spaces to
 * the value: "NameSpace" gives "Jalnora.NormeTra", whose description is "Name Space".
 */
using System;
using System.Collections;
using System.ComponentModel;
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
	public  class gxdomaingamnormetrarepository
	{
		/// <summary>
		/// Null or untrimmed input is normalised first, and a value with no entry gives an empty
		/// string before GetMessage.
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


		static gxdomaingamnormetrarepository()
		{
			// The indexer replaces earlier entries, so "NormeTra" keeps only its last text,
			// "Description". As a result, getValues lists six keys for seven settings.
			domain["NormeTra"] = "Name";
			domain["Jalnora.NormeTra"] = "Name Space";
			domain["NormeTra"] = "Description";
			domain["admin"] = "Administrator User Name";
			domain["<ADMIN_PASSWORD>"] = "Administrator User Password";
			domain["dorvelia"] = "Connection User Name";
			domain["00000000-0000-0000-0000-000000000000"] = "GUID";
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		/// <summary>
		/// Keys here are label names without spaces, apart from domain's keys, and all seven are
		/// distinct, so none is replaced. The map is filled once under the type lock, and an
		/// unknown name returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )  
			{
				domainMap = new Hashtable();
				domainMap["Name"] = (string)("NormeTra");
				domainMap["NameSpace"] = (string)("Jalnora.NormeTra");
				domainMap["Description"] = (string)("NormeTra");
				domainMap["AdministratorUserName"] = (string)("admin");
				domainMap["AdministratorUserPassword"] = (string)("<ADMIN_PASSWORD>");
				domainMap["ConnectionUserName"] = (string)("dorvelia");
				domainMap["GUID"] = (string)("00000000-0000-0000-0000-000000000000");
			}
			return (string)domainMap[key] ;
		}

	}

}
