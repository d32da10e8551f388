/*
 * Supplies a default value for a property by copying a named property from the business process
 * diagram object that owns it. The owner is read from a PropertyManager bag. If the owner is the
 * diagram object it is used directly; if it is a flow node, the node's part leads to its knowledge
 * base object, which must be a diagram. Subclasses only supply the property name through
 * GetPropertyName.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public abstract class BaseAppDeclarationDescriptionDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Name of the diagram property whose value becomes the default; each subclass fixes one
		/// name.
		/// </summary>
		protected abstract string GetPropertyName();

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				BusinessProcessDiagramObject bpd = null;

				object owner = manager.Owner;
				if (owner is BusinessProcessDiagramObject)
				{
					bpd = (BusinessProcessDiagramObject)owner;
				}
				else
				{
                    FlowNode node = owner as FlowNode;
                    if (node != null)
                    {
                        KBObjectPart part = null;
                        part = node.Part;
                        if (part != null)
                        {
                            // Stays null when the part's knowledge base object is not a diagram,
                            // which leaves the default null.
                            bpd = part.KBObject as BusinessProcessDiagramObject;
                        }

                    }
				}

				if (bpd != null)
				{
					value = bpd.GetPropertyValue(GetPropertyName());
				}
			}
			// Returns true even when no diagram was found, so in that case the default is null
			// rather than unresolved.
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
