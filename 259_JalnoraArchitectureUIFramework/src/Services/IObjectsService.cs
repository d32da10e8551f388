/*
 * Declares the object operations of the UI: create, open, copy, delete and save objects, and
 * derive copy names. It also reports visibility, state and thumbnails, and gives access to the
 * object cache and its settings.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Microsoft.Win32;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IObjectsService
	{
	    KBObject Create(CreateObjectOptions options);
		bool Open();
		bool Open(KBObject kbObject, OpenDocumentOptions options);
		string GetCopyName(KBObject kbObject);
		string GetCopyName(KBObject obj, Module parent);
		/// <summary>
		/// Each Copy overload adds one argument to the previous one: first a destination parent,
		/// then a destination name.
		/// </summary>
		KBObject Copy(KBObject kbObject);
		KBObject Copy(KBObject kbObject, IKBObjectParent destinationParent);
		KBObject Copy(KBObject kbObject, IKBObjectParent destinationParent, string destinationName);
		/// <summary>
		/// Delete takes one object or a collection, with or without an askConfirmation flag, and
		/// every overload returns a bool.
		/// </summary>
		bool Delete(KBObject obj);
		bool Delete(ICollection<KBObject> objects);
		bool Delete(KBObject obj, bool askConfirmation);
		bool Delete(ICollection<KBObject> objects, bool askConfirmation);
		/// <summary>
		/// Save takes an Entity rather than a KBObject, and an overload adds SavePreferences.
		/// </summary>
		bool Save(Entity obj);
		bool Save(Entity obj, SavePreferences preferences); 
		bool IsVisible(IKBObject kbObject);
		KBObjectStateInfo GetKBObjectState(IKBObject kbObject);
		KBObjectStateInfo GetKBObjectState(IKBObject kbObject, IconOverlay baseIcon);
		/// <summary>
		/// Null when no thumbnail provider is registered for the object's type.
		/// </summary>
		System.Drawing.Image GetThumbnail(KBObject obj, object context);
		IObjectsServiceCache Cache { get; }
        IObjectsServiceCacheSettings CacheSettings { get; }
		IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors();
        bool IsDescriptorSupported(Guid descriptorID);
    }
}
