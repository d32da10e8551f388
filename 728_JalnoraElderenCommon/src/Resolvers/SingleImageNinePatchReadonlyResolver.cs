/*
 * Treats the image as nine-patch, and locks the property, when it is external or when its original
 * file name ends in ".9" before the extension. The result is re-evaluated when IsExternalImage or
 * ImageOriginalFullPath changes.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System.IO;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SingleImageNinePatchReadonlyResolver : IReadOnlyResolver
	{
        public static readonly string[] Dependencies = new string[] { "IsExternalImage", "ImageOriginalFullPath" };
        public bool IsReadOnly(IPropertyBag properties)
		{
            return IsNinePatchFile(properties);
		}

		public string[] GetDependencies()
		{
            return SingleImageNinePatchReadonlyResolver.Dependencies;
		}

        public static bool IsNinePatchFile(IPropertyBag properties)
        {
            // External images short-circuit to true without looking at any path.
            if (properties.GetPropertyValue<bool>("IsExternalImage"))
                return true;//remote URLs are not in disk

            return IsNinePatchFile(properties.GetPropertyValue<string>("ImageOriginalFullPath"));
        }
        public static bool IsNinePatchFile(string fileName)
        {
            try
            {
                // For "icons/button.9.png" the name without extension is "button.9", so this
                // returns true, while "button.png" gives false; a null name gives false.
                return fileName != null && Path.GetFileNameWithoutExtension(fileName).EndsWith(".9");
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }
    }
}
