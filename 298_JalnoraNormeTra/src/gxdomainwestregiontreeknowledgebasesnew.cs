/*
 * Keeps a static table from six string values to labels and a lazily built reverse table from
 * labels to values. A value is turned into a message through the context by way of its label.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
 
using GeneXus.Utils;


using GeneXus.Resources;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreeknowledgebasesnew
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreeknowledgebasesnew ()
		{
			domain[(object)("WestRegionTreeKnowledgeBasesNew")] = "Id";
			domain[(object)("Create")] = "Text";
			// This second assignment replaces the first, so "Create" maps to "Page" and the table
			// holds six keys, not seven.
			domain[(object)("Create")] = "Page";
			domain[(object)("Knowledge Bases")] = "Prefix";
			domain[(object)("createKB")] = "Web Panel";
			// Hashtable keys are case-sensitive, so "createKB" and "createkb" stay separate
			// entries.
			domain[(object)("createkb")] = "Url";
			domain[(object)("Create KB")] = "Form Caption";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string result = (key == null ? "" : StringUtil.Trim(key));
			// For example, " Create " is trimmed to "Create", finds "Page", and the call returns
			// GetMessage("Page", "").
			string qualifiedKey = (string)(domain[(object)result] == null ? "" : domain[(object)result]);
			return context.GetMessage(qualifiedKey, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeKnowledgeBasesNew";
				// Text and Page both give "Create" here, since this table is keyed by label.
				domainMap["Text"] = "Create";
				domainMap["Page"] = "Create";
				domainMap["Prefix"] = "Knowledge Bases";
				domainMap["WebPanel"] = "createKB";
				domainMap["Url"] = "createkb";
				domainMap["FormCaption"] = "Create KB";
			}
			return (string)domainMap[key];
		}
	}
}
