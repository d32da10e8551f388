/*
 * Lists the eight AWS catalog names that getbaseurl also recognizes, each mapping to itself.
 * getDescription trims the key and passes the matching text, or "" when nothing matches, to the
 * context's GetMessage. getValues returns the keys in sorted order. getValue looks up the key as
 * given in a second table that is built on first use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.definition
{
	public class gxdomaincatalog
	{
		private readonly static Hashtable domain = new Hashtable()
		{ {(Object)("Comprehend"), (Object)("Comprehend")}, {(Object)("IAM"), (Object)("IAM")}, {(Object)("Batch"), (Object)("Batch")}, {(Object)("Polly"), (Object)("Polly")}, {(Object)("Rekognition"), (Object)("Rekognition")}, {(Object)("SNS"), (Object)("SNS")}, {(Object)("Transcribe"), (Object)("Transcribe")}, {(Object)("Translate"), (Object)("Translate")}  };

		public static String getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			string keyValue = key==null ? "" : StringUtil.Trim( key);
			String value = (String)(domain[keyValue]==null?"":domain[keyValue]);
			return context.GetMessage( value, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
				value.Add(key);

			return value;
		}

		static Hashtable domainMap;
		/// <summary>
		/// Synchronized locks the whole static method, so two first callers cannot both build
		/// domainMap. Lookup is exact: " SNS ", or any key not listed, returns null, whereas
		/// getDescription trims and falls back to "".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(Object)("Comprehend")] = (Object)("Comprehend");
				domainMap[(Object)("IAM")] = (Object)("IAM");
				domainMap[(Object)("Batch")] = (Object)("Batch");
				domainMap[(Object)("Polly")] = (Object)("Polly");
				domainMap[(Object)("Rekognition")] = (Object)("Rekognition");
				domainMap[(Object)("SNS")] = (Object)("SNS");
				domainMap[(Object)("Transcribe")] = (Object)("Transcribe");
				domainMap[(Object)("Translate")] = (Object)("Translate");
			}
			return (String)(domainMap[key]);
		}

	}

}
