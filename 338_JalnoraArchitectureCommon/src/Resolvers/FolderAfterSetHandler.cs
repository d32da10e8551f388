using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
	/// <summary>
	/// Event handler to update the FolderType and FolderId properties when the
	/// Folder property changes, and to reset the Folder property when the
	/// FolderType and FolderId properties change.
	/// </summary>
	public class FolderAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// Copies the chosen folder into FolderType and FolderId, then clears Folder so that
			// its default is derived again from those two.
			if (e.Value is KBObjectReference)
			{
				Udm.Framework.EntityKey folder = ((KBObjectReference)e.Value).EntityKey;
				if (folder != null)
				{
					properties.SetPropertyValue("FolderType", folder.Type);
					properties.SetPropertyValue("FolderId", folder.Id);
				}
			}
			// Runs on every set, including when the value is not a reference or has a null key.
			properties.ResetProperty("Folder");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
