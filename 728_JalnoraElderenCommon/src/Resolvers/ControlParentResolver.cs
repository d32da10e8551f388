/*
 * Resolves the parent of a control's property. It prefers the bag's PROP_SDT_ITEM_OBJECT, then the
 * typed object of the attribute or variable in AttID or ColAttId, and finally the value stored
 * under CONTROL_BASED_ON_TYPE.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlParentResolver : IParentResolver
	{
        public const string BASED_ON_TYPE = "CONTROL_BASED_ON_TYPE";
        static private ControlParentResolver m_instance = new ControlParentResolver();
        /// <summary>
        /// Set while PROP_SDT_ITEM_OBJECT is read, so a GetParent call re-entered during that read
        /// skips the item lookup instead of recursing; it lives on the instance and is shared by
        /// its callers.
        /// </summary>
        private bool m_LookingForItem = false;

        public static ControlParentResolver Instance { get { return m_instance; } }

        public Object GetParent(IPropertyBag properties, string propNameFor)
        {
            Object parent = null;
            if (!m_LookingForItem)
            {
                m_LookingForItem = true;
                parent = properties.GetPropertyValue("PROP_SDT_ITEM_OBJECT");
                m_LookingForItem = false;
                if (parent != null) return parent;
            }
            AttributeVariableReference attVarParent = null;
            // When AttID or ColAttId is itself being resolved, that property is not read.
            if (propNameFor != "AttID")
            {
                attVarParent = properties.GetPropertyValue("AttID") as AttributeVariableReference;
            }
            if (attVarParent == null && propNameFor != "ColAttId")
            {
                attVarParent = properties.GetPropertyValue("ColAttId") as AttributeVariableReference;
            }

            if (attVarParent == null)
                return properties.GetPropertyValue<ITypedObject>(BASED_ON_TYPE);
            else
            {
                return attVarParent.TypedObject;
            }
        }

 
        }
	}
