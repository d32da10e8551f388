/*
 * Accepts a value only when it is a KBObjectReference whose key is non-null and of the Folder
 * type. Null, other value types and references to other object types are all rejected.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
	/// <summary>
	/// Resolver that takes care of the folder's IsValid delegate.
	/// </summary>
	public class FolderValidResolver : IValidResolver
	{
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if ((value is KBObjectReference) && (((KBObjectReference)value).EntityKey != null) && (((KBObjectReference)value).EntityKey.Type == typeof(Folder).GUID))
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
