/*
 * Holds a fixed two-way lookup between short names, stored codes and display descriptions for a
 * set of chatbot command constants. The static constructor fills domain (code to description)
 * before any static method can run, while getValue builds domainMap (name to code) on its first
 * call under a type-wide lock. A name reaches its description in two steps: getValue turns it into
 * a code, then getDescription turns that code into text, e.g. OKSuffix gives _OK, which gives
 * OKSuffix.
 */
using GeneXus.Resources;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.commandbased
{
	public class gxdomaincommandbasedhelper
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomaincommandbasedhelper()
      	{
			domain = new Hashtable();
			domain["%1Chatbot.ChatbotDefinition"] = "Chatbot Definition";
			domain["CommandContext"] = "Command Context Property";
			domain["%1.CommandHandler"] = "Command Handler";
			domain["%1.CommandRedirectionsHandler"] = "Command Redirection Handler";
			domain["%1.CommandResponsesHandler"] = "Command Responses Handler";
			domain["%1Chatbot"] = "Generic Base Module";
			domain["Chatbot:%1:BaseModule"] = "Base Module";
			domain["_OK"] = "OKSuffix";
			domain["TRUE"] = "True Value";
		}

		public static string getDescription(IGxContext context, string key)
		{
			String isKeyVar;
			// A null key becomes an empty string and other keys pass through StringUtil.Trim, so
			// the Hashtable lookup never receives null.
			isKeyVar = (key== null) ? "" : StringUtil.Trim(key);
			String description;
			// A key with no entry yields an empty string rather than null.
			description = (string)(domain[isKeyVar] == null?"":domain[isKeyVar]);
			return description;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gxdomainvalues;
			gxdomainvalues = new GxSimpleCollection<string>();
			System.Collections.ArrayList keysList = new System.Collections.ArrayList(domain.Keys);
			// Keys are sorted with the default comparer, so callers see the codes in a fixed order
			// instead of Hashtable order.
			keysList.Sort();
			foreach (string item in keysList)
			{
				gxdomainvalues.Add(item);
			}
			return gxdomainvalues;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(string key)
		{
			// Synchronized locks on the type, so two first calls cannot both build the map; an
			// unknown key returns null.
			if( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["ChatbotDefinition"] = "%1Chatbot.ChatbotDefinition";
				domainMap["CommandContextProperty"] = "CommandContext";
				domainMap["CommandHandler"] = "%1.CommandHandler";
				domainMap["CommandRedirectionHandler"] = "%1.CommandRedirectionsHandler";
				domainMap["CommandResponsesHandler"] = "%1.CommandResponsesHandler";
				domainMap["GenericBaseModule"] = "%1Chatbot";
				domainMap["BaseModule"] = "Chatbot:%1:BaseModule";
				domainMap["OKSuffix"] = "_OK";
				domainMap["TrueValue"] = "TRUE";
			}
			return (string)domainMap[key];
		}
	}
}
