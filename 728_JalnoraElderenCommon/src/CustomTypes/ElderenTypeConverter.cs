/*
 * Supplies the ExoItemElderenTypeConverter base with a factory bound to the PropertiesObject
 * behind the instance being edited. As a result, the types this converter builds through the
 * factory are ElderenType values tied to that object rather than unbound ObjectElderenType values.
 */
using System.ComponentModel;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
    public class ElderenTypeConverter : ExoItemElderenTypeConverter
    {
        protected override IElderenTypeFactory GetFactory(ITypeDescriptorContext context)
        {
            // A new factory is made on each call from context.Instance, so the converter itself
            // holds no state between conversions.
            return new Factory(PropertiesObject.GetFrom(context.Instance));
        }

        /// <summary>
        /// Creates only ElderenType, through its static Create methods.
        /// </summary>
        private class Factory : IElderenTypeFactory
        {
            /// <summary>
            /// Passed unchanged into each ElderenType this factory creates.
            /// </summary>
            private readonly PropertiesObject m_PropObj;

            public Factory(PropertiesObject propObj)
            {
                this.m_PropObj = propObj;
            }

            public IElderenType Create(AttCustomType type)
            {
                return ElderenType.Create(m_PropObj, type);
            }

            public IElderenType Create(eDBType dataType, object content)
            {
                return ElderenType.Create(m_PropObj, dataType, content);
            }
        }
    }
}
