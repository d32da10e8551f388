/*
 * Defaults a wiki file's external file name to the FileName property of its blob part. This only
 * happens when the bag is a PropertyManager whose Owner is a WikiFileKBObject.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FileExternalFileNameDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            PropertyManager propMgr = properties as PropertyManager;
            if (propMgr != null)
            {
                WikiFileKBObject owner = propMgr.Owner as WikiFileKBObject;
                if (owner != null)
                {
                    // Any exception raised while reading the blob part is swallowed, and the
                    // method then reports no default.
                    try
                    {
                        value = owner.BlobPart.GetPropertyValue<string>("FileName");
                        return true;
                    }
                    catch { }
                }
            }
            value = null;
            return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
