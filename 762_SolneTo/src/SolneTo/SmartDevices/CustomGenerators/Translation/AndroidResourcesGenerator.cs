/*
 * Builds an Android strings resource for one language. The message names come from the name
 * attributes of Resources/Msg elements in an embedded XML resource, and an application-name pair
 * is added to them. The inherited Generate then writes both to a LanguageDestinationAndroid. The
 * parsed XML is cached in a static field after the first successful load.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	class AndroidResourcesGenerator : ResourcesGenerator 
	{

		private static List<string> GetDefaultResources()
		{
			List<string> result = new List<string>();
			XmlDocument xmlResources = GetXmlResources();
			// With no matching embedded resource the document is null, so the list comes back
			// empty instead of failing.
			if (xmlResources != null)
			{
				XmlNodeList nodeList = xmlResources.SelectNodes("//Resources/Msg");
				foreach (XmlNode node in nodeList)
				{
					result.Add(node.Attributes["name"].Value);					
				}
			}
			return result;
		}

		private static XmlDocument mXmlResources;
		private static XmlDocument GetXmlResources()
		{			
			// Once loaded, the document is reused; if no manifest name matches, the field stays
			// null and the scan repeats on the next call.
			if (mXmlResources == null)
			{
				Assembly assembly = Assembly.GetExecutingAssembly();
				foreach (string manifestResourceName in assembly.GetManifestResourceNames())
				{
					if (manifestResourceName.EndsWith(".iOSStdMessages.xml"))
					{
						using (System.IO.Stream stream = assembly.GetManifestResourceStream(manifestResourceName))
						using (XmlReader reader = XmlReader.Create(stream))
						{
						  mXmlResources = new XmlDocument();						  
						  mXmlResources.Load(reader);
						  break;
						}
					}
				}
			}
			return mXmlResources;
		}


		public void Generate(ILanguageSource source, string applicationName, string destinationFile)
		{			
			// A null application name falls back to "Untitled".
			var pairs = new Dictionary<string, string>() { { AndroidResourcesGenerator.AppName, applicationName ?? "Untitled" } };
			this.Generate(source, GetResources(), pairs, new LanguageDestinationAndroid(destinationFile));		
		}

		protected virtual List<string> GetResources()
		{
			return GetDefaultResources();
		}
	}
}
