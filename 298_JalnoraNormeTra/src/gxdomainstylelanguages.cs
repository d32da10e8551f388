/*
 * Maps six style-class values to readable descriptions for generated code. domain maps each value
 * to its spaced description, and domainMap maps each name to an identical value. getValues returns
 * the six values sorted, and getDescription returns the description after GetMessage. getValue
 * returns its key unchanged when the key is known and null otherwise.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainstylelanguages
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainstylelanguages ()
		{
			domain["LanguagesWebComponentHidden"] = "Languages Web Component Hidden";
			domain["LanguagesWebComponentVisible"] = "Languages Web Component Visible";
			domain["SectionUpArrowLanguagesVisible"] = "Section Up Arrow Languages Visible";
			domain["MasterPageHeaderLanguageDescription"] = "Master Page Header Language Description";
			domain["MasterPageHeaderLanguageSelected"] = "Master Page Header Language Selected";
			domain["MasterPageHeaderLanguageOption"] = "Master Page Header Language Option";
		}

		public static string getDescription( IGxContext context ,
														string key )
		{
			String gxOutMap ;
			// Null becomes empty and surrounding spaces are trimmed, so "
			// LanguagesWebComponentHidden " still finds Languages Web Component Hidden; lookups
			// stay case-sensitive.
			gxOutMap = ((( key == null) ? "" :  StringUtil.Trim( key))) ;
			String gxOutDsc ;
			// A key that is not found maps to an empty string, which is still passed to
			// GetMessage.
			gxOutDsc = (String)(((domain[gxOutMap] == null) ? "" :  domain[gxOutMap])) ;
			String gxOutMsg ;
			gxOutMsg = context.GetMessage( gxOutDsc, "") ;
			return gxOutMsg ;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gxOutCol ;
			gxOutCol = new GxSimpleCollection<string>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			// ArrayList.Sort uses the default comparer, which for strings compares by the current
			// culture rather than by code point.
			keys.Sort();
			foreach ( String key in keys)
			{
				gxOutCol.Add(key);
			}
			return gxOutCol ;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized locks on the type while domainMap is built on the first call. Unlike
		/// getDescription, the key is not trimmed, and a null key makes the Hashtable indexer throw
		/// ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["LanguagesWebComponentHidden"] = "LanguagesWebComponentHidden";
				domainMap["LanguagesWebComponentVisible"] = "LanguagesWebComponentVisible";
				domainMap["SectionUpArrowLanguagesVisible"] = "SectionUpArrowLanguagesVisible";
				domainMap["MasterPageHeaderLanguageDescription"] = "MasterPageHeaderLanguageDescription";
				domainMap["MasterPageHeaderLanguageSelected"] = "MasterPageHeaderLanguageSelected";
				domainMap["MasterPageHeaderLanguageOption"] = "MasterPageHeaderLanguageOption";
			}
			return (String)(domainMap[key]) ;
		}

	}

}
