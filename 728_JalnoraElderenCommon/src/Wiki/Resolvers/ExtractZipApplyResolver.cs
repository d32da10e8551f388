/*
 * Apply resolver that applies only when the owning wiki file's blob FileName ends in ".zip",
 * compared after ToLower so case is ignored; a null file name yields false.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Wiki.Resolvers
{
	public class ExtractZipApplyResolver : IApplyResolver
	{

		public bool IsApplicable(IPropertyBag properties)
		{
			WikiFileKBObject Object = (properties as PropertyManager).Owner as WikiFileKBObject;
			string fileName = Object.BlobPart.GetPropertyValue<string>("FileName");
			if (fileName != null)
			{
				
					return fileName.ToLower().EndsWith(".zip");
			} 
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
