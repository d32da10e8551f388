/*
 * Named stopwatch: SetTicks stores Environment.TickCount under a lower-cased id, and ShowTicks
 * logs the elapsed milliseconds at debug level. Ids are case-insensitive, and ShowTicks needs an
 * earlier SetTicks for the same id.
 */
using System;
using System.Collections;

using log4net;

namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for Ticks.
	/// </summary>
	public class Ticks
	{
		private static ILog log;

		static Ticks()
		{
			log = LogManager.GetLogger(typeof(Ticks));
		}

		private static Hashtable startTicks=new Hashtable();
		public static void ShowTicks(string id)
		{
			int startTicks=(int)Ticks.startTicks[id.ToLower()];
			int endTicks = System.Environment.TickCount;
			if(log.IsDebugEnabled)
			{
				// The id is logged as given; a start of 1000 and an end of 1250 log the id
				// followed by 250.
				log.Debug(id + " " + (endTicks-startTicks));
			}
		}
		public static void SetTicks(string id)
		{
			Ticks.startTicks[id.ToLower()]=System.Environment.TickCount;
		}
	}
}
