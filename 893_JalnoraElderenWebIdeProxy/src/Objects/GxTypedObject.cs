/*
 * Wraps an arbitrary object and, when that object is an attribute custom type, exposes the type's
 * category description and its model-dependent description.
 */
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxTypedObject
    {
        private AttCustomType m_type;

        public static GxTypedObject CreateFromObject(object o)
        {
            return new GxTypedObject(o);
        }

        public GxTypedObject() { }


        private GxTypedObject(object o)
        {
            // Any other object leaves m_type null, so Category and GetDescription then have no
            // type to read.
            if (o is AttCustomType)
            {
                m_type = o as AttCustomType;
            }
        }

        public string Category
        {
            get
            {
                return m_type.TypeCategory.Description;
            }
        }

        public string GetDescription(GxKBModel model)
        {
            return m_type.GetDescription(model.InnerModel);
        }

    }
}
