/*
 * Hands out cached GxResourceManager instances for the Strings and Messages resources under a
 * fixed namespace in the executing assembly; the Images and UserMessages properties throw on
 * access.
 */
using System.Collections;
using System.Reflection;
using Jalnora.Architecture.Common;
using System;

namespace Jalnora.Packages.Elderen.UI
{
	internal class PackageResources
	{

		const string RESOURCE_NAMESPACE	= "Jalnora.ThemeEditor.Core.Resources";

		public static  GxResourceManager Strings
		{
			get { return GetResource(RESOURCE_NAMESPACE + ".Strings"); }
		}

		public static  GxResourceManager Messages
		{
			get { return GetResource(RESOURCE_NAMESPACE + ".Messages"); }
		}

		public static GxResourceManager Images
		{
			get { throw new Exception("Not supported"); }
		}

		public static GxResourceManager UserMessages
		{
			get { throw new Exception("Not supported"); }
		}

		static readonly Hashtable m_Resources = new Hashtable();

		/// <summary>
		/// Looks up the cache by full resource name and creates and stores a manager on first use,
		/// so later calls return the same instance.
		/// </summary>
		static GxResourceManager GetResource(string resourceName)
		{
			GxResourceManager rsm = m_Resources[resourceName] as GxResourceManager;
			if (rsm == null)
			{
				rsm = new GxResourceManager(resourceName, Assembly.GetExecutingAssembly());
				m_Resources.Add(resourceName, rsm);
			}
			return rsm;
		}

	}
}
