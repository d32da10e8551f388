using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

using Jalnora.Common.Exceptions;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Cache que devuelve los resources de los properties.
	/// </summary>
	/// <remarks>Si un nombre no tiene resources va a devolver el mismo nombre.
	/// Esto para evitar que el resources manager/satellite assemblies busque el recurso en un cultureinfo del csharp que es mucho mas lento.</remarks>
	public static class PropertiesResourcesCache
	{
		/// <summary>
		/// Keyed by name alone, so the first culture asked for a name fixes its text for every
		/// later culture and resolver.
		/// </summary>
		private static Dictionary<string, string> m_displayNames = new Dictionary<string, string>();

		public static string GetLocalizedName(string name, IResourceManagerResolver resolver)
		{
			return GetLocalizedName(name, resolver, CultureInfo.CurrentCulture);
		}

        public static string GetLocalizedName(string name, IResourceManagerResolver resolver, CultureInfo culture)
		{
			// A name that was resolved before never reaches the resource manager again, even if it
			// had no resource.
			if (m_displayNames.ContainsKey(name))
				return m_displayNames[name];

			if (resolver == null)
				return name;

			ResourceManager manager = resolver.GetResourceManager();
			if (manager == null)
				return name;

			string resourceString = null;
			try
			{
				// A resource of another type than string makes GetString throw; the error is
				// logged and the name itself is used.
				resourceString = manager.GetString(name, culture);
			}
			catch (Exception e)
			{
				// Este catch se hizo para evitar las 'not a valid number' que salian cuando una propiedad tenia un default int 
				//y el resource manager tenia un Color.Black asociado a esa propiedad.
                ExceptionManager.LogException(e);
			}

			// Missing or empty resources fall back to the name and are cached too, so the lookup
			// is not repeated.
			if (resourceString == null || resourceString.Length == 0)
			{
				resourceString = name;
			}

			m_displayNames[name] = resourceString;
			return resourceString;
		}
	}
}
