/*
 * Starts the build-layer runtime once per process and keeps a single knowledge base open in static
 * state that all callers share. StartBL reads a GXBL path from a configuration XML file beside the
 * executable, or uses a GXBL folder there if none is set. It then points exception and cache
 * settings at that folder's MsBuild.exe.config and starts the connector with its Packages folder.
 * OpenKB returns the cached knowledge base while the path matches; otherwise it closes that one
 * and opens the new one.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using System.Xml;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Caching;

namespace Jalnora.GXquery.Converter
{
	internal class KBManager
	{
        private static bool m_GXBLLoaded = false;

		private static KnowledgeBase m_KB;

		private static void privLoadGXBL()
		{
            // The flag is set only after CustomStartBL returns, so if startup throws, the next
            // call tries again.
            if (!m_GXBLLoaded)
            {
                string gxblPath = GetConfigurationFromXML(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Jalnora.GXquery.Converter.Configuration.xml"), "GXBLPath");
                if (gxblPath == "")
                    gxblPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "GXBL");

                string gxblExeConfig = System.IO.Path.Combine(gxblPath, @"MsBuild.exe.config");
                ExceptionManager.ConfigurationFile = gxblExeConfig;
                CacheManager.ConfigurationFile = gxblExeConfig;
                string plugInsPath = System.IO.Path.Combine(gxblPath, @"Packages");

                Jalnora.Core.Connector.CustomStartBL(gxblPath, plugInsPath, false);
                
                m_GXBLLoaded = true;
            }
        }

        /// <summary>
        /// Returns the first text found while the last element read is named Key, compared
        /// case-insensitively; returns an empty string when the file is missing or no element
        /// matches.
        /// </summary>
        private static string GetConfigurationFromXML(string xmlPath, string Key)
        {
            string key = "";
            string val = "";
            if (System.IO.File.Exists(xmlPath))
            {
                XmlTextReader reader = new XmlTextReader(xmlPath);
                // With no resolver, external DTDs and entities in the file are not fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                        key = reader.Name;

                    if (reader.NodeType == XmlNodeType.Text && key.ToUpper() == Key.ToUpper())
                    {
                        val = reader.Value;
                        break;
                    }
                }
                reader.Close();
            }
            return val;
        }

        public static KnowledgeBase OpenKB(string kbPath)
        {
			bool open = false;
			if (m_KB == null)
			{
				open = true;
			}
			else if (m_KB.Location != kbPath)
			{
				m_KB.Close();
				open = true;
			}

			if (open)
			{
				KnowledgeBase.OpenOptions options = new KnowledgeBase.OpenOptions(kbPath);
                options.EnableMultiUser = false;
                options.AvoidIndexing = true; 
                m_KB = KnowledgeBase.Open(options);
			}
			return m_KB;
		}

        private void CloseKB()
        {
            // Setting the field to null makes the next OpenKB call open a fresh knowledge base.
            if (m_KB != null)
            {
                m_KB.Close();
                m_KB = null;
            }
        }

        public static void StartBL()
        {
            privLoadGXBL();
        }
	}
}
