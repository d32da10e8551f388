/*
 * Static GeneXus domain of six style class names for an indexer monitor. In domainMap each name is
 * also its own value, so getValue returns the key it is given for any of the six. domain maps each
 * name to a spaced label for getDescription.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomainstyleindexermonitor
	{
		private static Hashtable domain = new Hashtable() ;
		private static Hashtable domainMap ;

		static gxdomainstyleindexermonitor ()
		{
			domain["IndexerMonitorTitle"] = "Indexer Monitor Title" ;
			domain["IndexerMonitorButton"] = "Indexer Monitor Button" ;
			domain["IndexerMonitorGrid"] = "Indexer Monitor Grid" ;
			domain["IndexerMonitorGridKnowledgeBaseName"] = "Indexer Monitor Grid Knowledge Base Name" ;
			domain["IndexerMonitorGridQueueLength"] = "Indexer Monitor Grid Queue Length" ;
			domain["IndexerMonitorGridStatus"] = "Indexer Monitor Grid Status" ;
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			// For example, " IndexerMonitorGrid " trims to IndexerMonitorGrid and finds the label
			// "Indexer Monitor Grid".
			string trimmedKey = (key == null) ? "" : StringUtil.Trim( key ) ;
			string GXt_char2 ;
			GXt_char2 = (string)(domain[trimmedKey] ?? "") ;
			return context.GetMessage( GXt_char2 , "") ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			// The default string sort places a name before the longer names it prefixes, for
			// example IndexerMonitorGrid before IndexerMonitorGridKnowledgeBaseName, with
			// IndexerMonitorTitle last.
			keys.Sort();
			foreach (string val in keys)
			{
				value.Add(val);
			}
			return value ;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["IndexerMonitorTitle"] = "IndexerMonitorTitle";
				domainMap["IndexerMonitorButton"] = "IndexerMonitorButton";
				domainMap["IndexerMonitorGrid"] = "IndexerMonitorGrid";
				domainMap["IndexerMonitorGridKnowledgeBaseName"] = "IndexerMonitorGridKnowledgeBaseName";
				domainMap["IndexerMonitorGridQueueLength"] = "IndexerMonitorGridQueueLength";
				domainMap["IndexerMonitorGridStatus"] = "IndexerMonitorGridStatus";
			}
			return (String)domainMap[key];
		}

	}

}
