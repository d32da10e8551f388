/*
 * Hands out resource managers for four resource sets under one base name. Each manager is created
 * on first request and cached in a static table keyed by its full name, so later requests for the
 * same set reuse the same manager.
 */
using Jalnora.Architecture.Common;
using System.Collections;
using System.Reflection;
using System.Resources;

namespace Jalnora.Packages.Elderen.UI
{
	internal class PackageResources
	{
		private static readonly string RESOURCE_NAMESPACE = "Jalnora.Packages.Genexus.UI.Resources";
		private static Hashtable m_Resources = new Hashtable();

		public static GxResourceManager Strings
		{
			get
			{
				return GetResource(RESOURCE_NAMESPACE + ".Strings");
			}
		}

		public static GxResourceManager Messages
		{
			get
			{
				return GetResource(RESOURCE_NAMESPACE + ".Messages");
			}
		}

		public static GxResourceManager Images
		{
			get
			{
                return GetResource(RESOURCE_NAMESPACE + ".General");
			}
		}

        public static GxResourceManager UserMessages
        {
            get
            {
                return GetResource(RESOURCE_NAMESPACE + ".UserMessages");
            }
        }

		/// <summary>
		/// Looks up the cached manager. On a miss it builds one over the executing assembly and
		/// stores it under resourceName, so each name is constructed once.
		/// </summary>
		private static GxResourceManager GetResource(string resourceName)
		{
			GxResourceManager res = (GxResourceManager)m_Resources[resourceName];
			if (res == null)
			{
				res = new GxResourceManager(resourceName, Assembly.GetExecutingAssembly());
				m_Resources.Add(resourceName, res);
			}
			return res;
		}
	}
}
