/*
 * Maps the five data input type codes to descriptions and lists them. getDescription trims a key
 * and reads its description from a table that the static constructor fills. getValues returns the
 * codes in sorted order. getValue resolves a code through a second table that is built on its
 * first call.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.IO;
using System.Collections;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Xml.Serialization;
using System.Security.Claims;
using GxClasses.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.custom
{
	public class gxdomaindatainputtype
	{
		/// <summary>
		/// Filled once by the static constructor before any member runs, and only read after that.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomaindatainputtype()
		{
			domain["Text"] = "Plain text value";
			domain["Media"] = "Path or URL value";
			domain["Numeric"] = "Numeric value";
			domain["Boolean"] = "Boolean value";
			domain["Label"] = "Label (enum) value";
		}
		public static string getDescription(IGxContext context, string key)
		{
			string gxTv_gxdomaindatainputtype_Gxdomaindatainputtype_val = (key == null) ? "" : StringUtil.Trim( (string)(key));
			// An unknown or null key gives an empty string rather than null, so GetMessage always
			// receives text.
			string description = (string)((domain[gxTv_gxdomaindatainputtype_Gxdomaindatainputtype_val]==null) ? (object) ("") :  domain[gxTv_gxdomaindatainputtype_Gxdomaindatainputtype_val]);
			return context.GetMessage( description, "");
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> values = new GeneXus.Utils.GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(GeneXus.AI.dravador.custom.gxdomaindatainputtype.domain.Keys);
			// The default comparer orders the codes as Boolean, Label, Media, Numeric, Text.
			keys.Sort();
			foreach(string key in keys)
			{
				values.Add(key);
			}
			return values;
		}
		private static Hashtable domainMap;
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{ 
			// Synchronized locks on the type, so two first callers cannot both build this table.
			// Unlike getDescription, the key is not trimmed, and an unknown key returns null.
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["Text"] = "Text";
				domainMap["Media"] = "Media";
				domainMap["Numeric"] = "Numeric";
				domainMap["Boolean"] = "Boolean";
				domainMap["Label"] = "Label";
			}
			return (String)domainMap[key]; 
		}
	}
}
