/*
 * Maps UI button-type keys to message identifiers. getDescription gives the text for one key, and
 * getValues lists all six keys in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace GXflow.Programs
{
	public class gxdomaingxuibuttontype
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		/// <summary>
		/// Runs once, before the first call to either static method, so neither method needs to
		/// check whether the table is filled.
		/// </summary>
		static gxdomaingxuibuttontype ()
		{
			domain["Edit"] = "EDIT";
			domain["Fill"] = "FILL";
			domain["Separator"] = "SEPARATOR";
			domain["Button"] = "BUTTON";
			domain["Menu"] = "MENU";
			domain["Text"] = "TEXT";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN121GXUIButtonType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The sorted output is Button, Edit, Fill, Menu, Separator, Text, unlike the order in
			// which the constructor adds them.
			keys2Sort.Sort();
			gxgN121GXUIButtonType = new GxSimpleCollection();
			
				string gxgSkN121GXUIButtonType ;

				foreach( object gxgSkN121GXUIButtonType_item in keys2Sort)
				{
					gxgSkN121GXUIButtonType = (string)gxgSkN121GXUIButtonType_item;
					gxgN121GXUIButtonType.Add(gxgSkN121GXUIButtonType);
				}
			return gxgN121GXUIButtonType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
