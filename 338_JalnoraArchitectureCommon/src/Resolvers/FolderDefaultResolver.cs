/*
 * Builds the default Folder value from the stored FolderType and FolderId properties and reports
 * no dependencies.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Resolvers
{
	/// <summary>
	/// Resolver that takes care of the folder's Default delegate.
	/// </summary>
	public class FolderDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			int folderId = properties.GetPropertyValue<int>("FolderId");

			// A FolderId of 0 means there is no folder, so the default is null. Otherwise a
			// reference is built from FolderType and FolderId; for example, id 5 gives a reference
			// to entity 5 of that type. True is returned in both cases.
			if (folderId != 0)
				value = new KBObjectReference(new EntityKey(properties.GetPropertyValue<Guid>("FolderType"), properties.GetPropertyValue<int>("FolderId")));
			else
				value = null;

			return true;
		}

		#endregion
		
		#region IResolver Members

		private static string[] m_dependencies = { "FolderType", "FolderId" };

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
