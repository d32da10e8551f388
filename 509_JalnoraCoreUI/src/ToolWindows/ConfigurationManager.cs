/*
 * Keeps one category view setting cached in memory and stored as XML in the current KB's location.
 * The first read of Config, and the first after Invalidate, calls Load. Load builds the file path
 * and deserializes the file; if the file is missing or yields no object, it writes out a default
 * with CategoryId -1. Save writes to the path that Load stored, so Config must have been read at
 * least once before Save is called. Read and write failures, other than a missing file, surface as
 * GxException.
 */
using System;
using System.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Core.UI.Resources;
using System.Xml.Serialization;

namespace Jalnora.Core.UI.ToolWindows
{
	internal class ConfigurationManager
	{
		private const string CATEGORY_VIEW_CONFIG_FILE = "CategoryViewConfig.xml";

		internal Configuration Config
		{
			get
			{
				if (m_Config == null)
				{
					this.Load();
				}
				return m_Config;
			}
			set { m_Config = value; }
		}

		internal void Invalidate()
		{
			m_Config = null;
		}

		private void Load()
		{
			m_ConfigFile = UIServices.KB.CurrentKB.Location + Path.DirectorySeparatorChar + CATEGORY_VIEW_CONFIG_FILE;

			Stream stream = null;

			if (!File.Exists(m_ConfigFile))
			{
				this.Config = new Configuration();
				this.Config.CategoryId = -1;
				Save();
				return;
			}

			try
			{
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Configuration));
				stream = File.OpenRead(m_ConfigFile);
				this.Config = serializer.Deserialize(stream) as Configuration;
				// A null result is handled like a missing file: the throw lands in the catch
				// below, which writes a fresh default.
				if (this.Config == null)
					throw new FileNotFoundException();
			}
			catch (FileNotFoundException)
			{
				this.Config = new Configuration();
				this.Config.CategoryId = -1;
				Save();
			}
			catch (Exception ex)
			{
				throw new GxException(InternalResources.ErrorreadingCategoryViewConfigfile, ex);
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}
		}

		public void Save()
		{
			Stream stream = null;

			try
			{
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Configuration));
				stream = File.Create(m_ConfigFile);
				serializer.Serialize(stream, this.Config);
			}
			catch (Exception ex)
			{
				throw new GxException(InternalResources.ErrorwritingCategoryViewConfigurationfile, ex);
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}
		}
		string m_ConfigFile;
		Configuration m_Config;
	}


	[XmlRoot("CategoryViewConfig")]
	public class Configuration
	{
		/// <summary>
		/// Stored in XML as RootId, not CategoryId, so existing files depend on this element name.
		/// </summary>
		[XmlElement("RootId")]
		public int CategoryId;
	}
}
