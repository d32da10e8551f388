/*
 * Keeps the Telegram Bot API URL templates, whose %1 to %4 placeholders StringUtil.Format fills in
 * order (bot token, then chat id, then the rest), and offers three ways to look them up. The
 * static constructor fills `domain` once, keyed by full template. getDescription and getValues
 * read that table. getValue lazily builds a separate table that maps short names without spaces
 * back to the same templates, so the two tables must be edited together.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.telegram {
	public class gxdomaintelegramapireference {
		/// <summary>
		/// Maps each full URL template to its display label; the static constructor fills it before
		/// any static member runs.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Maps short names to templates; stays null until the first getValue call builds it.
		/// </summary>
		private static Hashtable domainMap;
		static gxdomaintelegramapireference ()
		{
			domain["https://api.telegram.org/bot%1/sendMessage?chat_id=%2&text=%3"] = "Send Message Endpoint";
			domain["https://api.telegram.org/bot%1/setWebhook?url=%2"] = "Set Webhook Endpoint";
			domain["https://api.telegram.org/bot%1/getFile?file_id=%2"] = "Get File Endpoint";
			domain["https://api.telegram.org/file/bot%1/%2"] = "Get File URL Endpoint";
			domain["https://api.telegram.org/bot%1/sendPhoto?chat_id=%2&photo=%3&caption=%4"] = "Send Photo Endpoint";
			domain["https://api.telegram.org/bot%1/sendVideo?chat_id=%2&video=%3&caption=%4"] = "Send Video Endpoint";
			domain["https://api.telegram.org/bot%1/sendDocument?chat_id=%2&document=%3&caption=%4"] = "Send Document Endpoint";
			domain["https://api.telegram.org/bot%1/sendLocation?chat_id=%2&latitude=%3&longitude=%4"] = "Send Location Endpoint";
		}

		public static string getDescription( IGxContext context ,
                                            string key )
		{
			string key1;
			// A null key becomes an empty string and other keys are trimmed, so " X " matches the
			// entry "X".
			key1 = (key==null) ? "" : StringUtil.Trim( key);
			string value;
			// A Hashtable returns null for a missing key, so an unknown template yields an empty
			// string rather than null.
			value = ((string)domain[key1]==null) ? "" :  (string)domain[key1];
			return value;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			// Copies the keys because Hashtable enumeration order is unspecified, and sorting
			// gives callers a stable order.
			ArrayList sortedKeys = new ArrayList(domain.Keys);
			sortedKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (String key in sortedKeys)
			{
				value.Add(key);
			}
			return value ;
		}

		/// <summary>
		/// Synchronized on a static method locks the type, so two threads cannot both see domainMap
		/// as null and build it twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["SendMessageEndpoint"] = "https://api.telegram.org/bot%1/sendMessage?chat_id=%2&text=%3";
				domainMap["SetWebhookEndpoint"] = "https://api.telegram.org/bot%1/setWebhook?url=%2";
				domainMap["GetFileEndpoint"] = "https://api.telegram.org/bot%1/getFile?file_id=%2";
				domainMap["GetFileURLEndpoint"] = "https://api.telegram.org/file/bot%1/%2";
				domainMap["SendPhotoEndpoint"] = "https://api.telegram.org/bot%1/sendPhoto?chat_id=%2&photo=%3&caption=%4";
				domainMap["SendVideoEndpoint"] = "https://api.telegram.org/bot%1/sendVideo?chat_id=%2&video=%3&caption=%4";
				domainMap["SendDocumentEndpoint"] = "https://api.telegram.org/bot%1/sendDocument?chat_id=%2&document=%3&caption=%4";
				domainMap["SendLocationEndpoint"] = "https://api.telegram.org/bot%1/sendLocation?chat_id=%2&latitude=%3&longitude=%4";
			}
			// Unknown names return null, unlike getDescription, which returns an empty string.
			return (string)domainMap[key];
		}
	}

}
