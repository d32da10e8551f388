using Jalnora.Common.Exceptions;
using System.Globalization;

namespace Jalnora.Common.Resources
{
	public static class ResourceHelper
    {
		public static string TryGetString(this System.Resources.ResourceManager instance, string key, CultureInfo culture = null)
		{
			try
			{
				return instance.GetString(key.Replace(" ", ""), culture);
			}
			catch (System.Exception ex)
			{
				ExceptionManager.LogException($"Exception looking for key '{key}' in resource {instance.BaseName}", ex);
				// Si falla buscar la clave, devolver la misma clave (no es ideal pero al menos no falla).
				return key;
			}
		}
	}
}
