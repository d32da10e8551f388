/*
 * Keeps the server's module list in Modules.xml, one folder above the web startup path. The list
 * is loaded with XmlSerializer on first access to ServerModules and written back by Save, both
 * under one lock. After loading, the cached object is never null, because a missing or unreadable
 * file yields an empty ServerModules. Save writes whatever the cached object holds, so changes
 * made to the object returned by ServerModules are what get persisted.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace GeneXus.Server.Common
{
	public static class ModulesManager
	{
		public const string MODULE_FILE = "Modules.xml";

		/// <summary>
		/// Computed once when the type initialises, from the web startup path at that moment.
		/// </summary>
		static string MODULE_DIR = Path.Combine(PathHelper.WebStartupPath, "..");
		static string MODULE_PATH = Path.Combine(MODULE_DIR, "Modules.xml");

		static ServerModules m_modules;
		static object _root = new object();

		public static ServerModules ServerModules
		{
			get
			{
				lock (_root)
				{
					if (m_modules == null)
					{
						LoadModules();
					}
					return m_modules;
				}
			}
		}

		/// <summary>
		/// FileMode.Create replaces the whole file. Failures are logged, not thrown, so a caller
		/// cannot tell whether the save worked.
		/// </summary>
		public static void Save()
		{
			lock (_root)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ServerModules));
				try
				{
					using (FileStream stream = new FileStream(MODULE_PATH, FileMode.Create, FileAccess.Write))
					{
						serializer.Serialize(stream, m_modules);
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException("Error deserializing Modules.xml", e);
				}
			}
		}

		private static void LoadModules()
		{
			XmlSerializer serializer = new XmlSerializer(typeof(ServerModules));

			try
			{
				// A missing file throws FileNotFoundException, which simply leaves the list empty.
				using (FileStream stream = new FileStream(MODULE_PATH, FileMode.Open, FileAccess.Read))
				{
					m_modules = serializer.Deserialize(stream) as ServerModules;
				}
			}
			catch (FileNotFoundException)
			{
				//No harm done
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Error deserializing Modules.xml", ex);
			}
			finally
			{
				// Also covers a document whose root is not a ServerModules, since the as-cast then
				// yields null.
				if (m_modules == null)
				{
					m_modules = new ServerModules();
				}
			}
		}
	}

	/// <summary>
	/// XmlSerializer needs public parameterless constructors and public read/write properties,
	/// which is why the list properties have setters.
	/// </summary>
	[Serializable]
	public class ServerModules
	{
		private List<ServerModule> m_modules = new List<ServerModule>();
		public List<ServerModule> Modules
		{
			get
			{
				return m_modules;
			}
			set
			{
				m_modules = value;
			}
		}

		/// <summary>
		/// Linear search in which the first module with the id wins if ids repeat.
		/// </summary>
		public bool TryGetModule(Guid id, out ServerModule module)
		{
			foreach (ServerModule m in m_modules)
			{
				if (m.Id == id)
				{
					module = m;
					return true;
				}
			}
			module = null;
			return false;
		}
	}

	[Serializable]
	public class ServerModule
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; }
		public bool ShowTabPanel { get; set; }
		public string TabPanelText { get; set; }
		public string TabPanelWebComponent { get; set; }

		/// <summary>
		/// Initialised so Events is an empty list, not null, for a module created in code.
		/// </summary>
		private List<ServerEventSubscription> m_serverEvents = new List<ServerEventSubscription>();
		public List<ServerEventSubscription> Events
		{
			get { return m_serverEvents; }
			set { m_serverEvents = value; }
		}
	}

	[Serializable]
	public class ServerEventSubscription
	{
		public string Event { get; set; }
		public string Handler { get; set; }
	}
}
