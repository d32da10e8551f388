/*
 * Builds knowledge-base objects from a type descriptor in the current model, and runs the default
 * action on an object by opening it in the document manager. Folders are the one kind of object
 * that the default action leaves alone.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Services
{
	public class DefaultUITypeBuilder : IUIObjectBuilder
	{
		public KBObject Construct(KBObjectDescriptor descriptor, string name, string description, IKBObjectParent parent, KBCategory inCategory)
		{
			// CreateInstance may yield null; in that case the object is returned as null, with no
			// name, parent or category set.
			KBObject kBObject = descriptor.CreateInstance(UIServices.KB.CurrentModel);
			if (kBObject != null)
			{
				if (parent != null)
				{
					kBObject.Parent = parent.Object;
				}
				kBObject.Name = name;
				if (inCategory != null)
				{
					kBObject.AddCategory(inCategory);
				}
				// Initialize runs last, after the parent, name and category are already set, so
				// the descriptor sees the object fully placed.
				descriptor.Initialize(kBObject);
			}
			return kBObject;
		}
		public void DoDefaultAction(KBObject obj)
		{
			// Folders are never opened as documents, and nothing happens when no document manager
			// service is available.
			if (!(obj is Jalnora.Architecture.Common.Objects.Folder))
			{
				IDocumentManagerService documentManager = UIServices.DocumentManager;
				if (documentManager != null)
				{
					documentManager.OpenDocument(obj, OpenDocumentOptions.ObjectVersion);
				}
			}
		}
	}
}
