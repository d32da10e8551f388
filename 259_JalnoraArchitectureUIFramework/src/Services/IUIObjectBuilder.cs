/*
 * Declares how a KBObject is built from a descriptor, name, description, parent and category, and
 * a default action for an object.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IUIObjectBuilder
    {
		KBObject Construct(KBObjectDescriptor type, string name, string description, IKBObjectParent parent, KBCategory inCategory);
		void DoDefaultAction(KBObject kbObject);

	}
}
