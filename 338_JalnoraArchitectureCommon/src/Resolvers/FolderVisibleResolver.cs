/*
 * Shows the Folder property only when the bag is a PropertyManager owned by a KBObject that is not
 * its model's root folder, whose type descriptor lacks NoParent, and whose FolderType is the
 * Folder type; every other case hides it.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Resolvers
{
	/// <summary>
	/// Resolver that takes care of the folder IsVisible delegate.
	/// </summary>
	public class FolderVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			if (properties is PropertyManager)
			{
				KBObject owner = ((PropertyManager)properties).Owner as KBObject;
				if (owner != null)
				{
					if (owner is Folder && owner == Folder.GetRoot(owner.Model))
						return false;

					KBObjectDescriptor descriptor = owner.TypeDescriptor;
					// A null descriptor or the NoParent flag hides the property. FolderType is
					// read only after both of these checks pass.
					if (descriptor != null && (descriptor.Flags & ObjectTypeFlags.NoParent) != ObjectTypeFlags.NoParent)
					{
						Guid folderType = properties.GetPropertyValue<Guid>("FolderType");
						if (folderType == typeof(Folder).GUID)
							return true;
					}
				}
			}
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
