/*
 * Loads every *.appservers XML file in the ApplicationServers folder under the startup path once,
 * in the static constructor, and groups the servers it finds by the language named in each file's
 * Language element. Descriptions go through a resource reader over the same folder for the current
 * UI culture. Several files naming the same language add to one shared list. Lookups read only
 * this cache: a language with no file yields an empty list, and an unknown name matched without
 * regard to case yields null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Resources;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Deployment
{
	public class ApplicationServers
	{
		/// <summary>
		/// Built once by the static constructor and only read afterwards; a language gets a key
		/// only when some file names it.
		/// </summary>
		private static Dictionary<GeneratorType, List<ApplicationServer>> mServersByLanguage;

		static ApplicationServers()
		{
			mServersByLanguage = new Dictionary<GeneratorType, List<ApplicationServer>>();

			string folderPath = Path.Combine(PathHelper.StartupPath, "ApplicationServers");
			ResXReader reader = new ResXReader(folderPath, "Resources", Thread.CurrentThread.CurrentUICulture);

			foreach (string file in Directory.GetFiles(folderPath, "*.appservers"))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(file);

				// Enum.Parse throws on an unknown language name and a missing Language element
				// gives a null reference; either fails the type initializer and with it every
				// later use of this class.
				GeneratorType generatorId = (GeneratorType)Enum.Parse(typeof(GeneratorType), doc.SelectSingleNode("/AppServers/Language").InnerText);

				List<ApplicationServer> appServerList;
				if (!mServersByLanguage.TryGetValue(generatorId, out appServerList))
				{
					appServerList = new List<ApplicationServer>();
					mServersByLanguage.Add(generatorId, appServerList);
				}

				foreach (XmlNode node in doc.SelectNodes("/AppServers/Server"))
				{
					string appServerName = node.Attributes["Name"].Value;

					// The server name doubles as the description when no Description attribute
					// exists; either value is then resolved through the resource reader.
					string description = appServerName;

					XmlNode descriptionNode = node.Attributes.GetNamedItem("Description");
					if (descriptionNode != null)
						description = descriptionNode.Value;

					XmlNode templateNode = node.SelectSingleNode("Template");
					// TemplateFileName stays null when the server has no Template element.
					ApplicationServer appServer = new ApplicationServer(appServerName, null, reader.GetResource(description));

					if (templateNode != null)
					{
						string templateName = node.SelectSingleNode("Template").InnerText;
						if (templateNode.Attributes.Count > 0 && templateNode.Attributes["Dependency"] != null)
						{
							string dependency = templateNode.Attributes["Dependency"].Value;
						}
						// Templates live in a folder per language, giving a path such as
						// ApplicationServers\Templates\<language>\<template name> under the
						// startup path.
						string templatesPath = Path.Combine(Path.Combine(PathHelper.StartupPath, "ApplicationServers\\Templates"), generatorId.ToString() + "\\");
						appServer.TemplateFileName = Path.Combine(templatesPath, templateName);

						// The msbuild element is read only for servers that have a Template.
						XmlNode msbuildNode = node.SelectSingleNode("msbuild");
						if (msbuildNode != null)
							appServer.MSBuild = msbuildNode.InnerText;
					}


					appServerList.Add(appServer);
				}
			}
		}

		public static List<ApplicationServer> GetApplicationServers(GeneratorType language)
		{
			// Returns the cached list itself, so a caller that changes it changes what later
			// callers see.
			if (mServersByLanguage.TryGetValue(language, out List<ApplicationServer> result))
				return result;

			return new List<ApplicationServer>();
		}

		public static ApplicationServer GetApplicationServer(string name, GeneratorType language)
		{
			if (mServersByLanguage.TryGetValue(language, out List<ApplicationServer> result))
			{
				foreach (ApplicationServer server in result)
				{
					// Both names are lowercased before comparing; a null name throws.
					if (server.Name.ToLower() == name.ToLower())
						return server;
				}
			}

			return null;
		}
	}
}
