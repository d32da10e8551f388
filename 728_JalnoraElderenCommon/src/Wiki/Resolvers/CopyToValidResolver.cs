/*
 * Validity resolver for a directory value. Null counts as valid, while a value that is not a
 * DirectoryType, has an empty Location, or fails PathHelper.IsValidPath is invalid. It declares no
 * dependencies and returns an empty array.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Wiki.Resolvers
{
	public class CopyToValidResolver : IValidResolver
	{
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(value == null)
			{
				return true;
			}
			DirectoryType directoryValue = value as DirectoryType;
			if (directoryValue == null || string.IsNullOrEmpty(directoryValue.Location) || !PathHelper.IsValidPath(directoryValue.Location))

			{
				return false;
			}
			return true;
		}
						#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { };
		}

		#endregion
	}
}
