/*
 * Maps knowledge-base-name error message texts to short descriptions for a GeneXus domain. The
 * description table is filled once in the static constructor. The enum-name table is filled on the
 * first getValue call, which is synchronized. getDescription trims the key, looks up its
 * description and passes it through the context's message localization. getValues lists the
 * message texts in sorted order.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomainerrormessages
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainerrormessages ()
		{
			domain = new Hashtable();
			domain["Already exists a Knowledge Base with the name"] = "KBName Already Exists" ;
			domain["Cannot find a Knowledge Base wih the name"] = "KBName Not Found" ;
			domain["An internal error occurred and the Knowledge Base name could not be changed"] = "KBName Internal Error" ;
			domain["Knowledge Base name cannot be empty"] = "KBName Cannot Be Empty" ;
		}

		public static string getDescription( IGxContext context ,
													  String key )
		{
			// A null key is treated as empty. Other keys are trimmed, so a key with extra spaces
			// still matches.
			key = (key == null)?"":StringUtil.Trim( key);
			string value= (string)((domain[key]==null)?"":domain[key]);
			// An unknown key gives an empty description. The context must be non-null here, unlike
			// the editor-interface domain, which checks for null.
			return context.GetMessage(value,"");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add( key);
			}

			return value ;
		}
		/// <summary>
		/// The lock on the type makes the lazy creation of domainMap happen once, even with
		/// concurrent callers. An unknown name returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["KBNameAlreadyExists"] = "Already exists a Knowledge Base with the name" ;
				domainMap["KBNameNotFound"] = "Cannot find a Knowledge Base wih the name" ;
				domainMap["KBNameInternalError"] = "An internal error occurred and the Knowledge Base name could not be changed" ;
				domainMap["KBNameCannotBeEmpty"] = "Knowledge Base name cannot be empty" ;
			}
			return (string)domainMap[key] ;
		}
	}

}
