/*
 * Provides a minimal type-descriptor context whose only content is a model. Instance returns a
 * private IModelable object that holds the KBModel given to the constructor, so a TypeConverter
 * that receives this context can reach the model through it. Services, the container and the
 * property descriptor all return null, and change notifications do nothing.
 */
using System;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization
{
    class BasicTypeDescriptorContext : ITypeDescriptorContext
    {
        private Modelable m_Modelable;

        #region Constructor
        public BasicTypeDescriptorContext(KBModel model)
        {
            m_Modelable = new Modelable();
            m_Modelable.Model = model;
        }
        #endregion
        #region Methods
        public object GetService(Type serviceType)
        {
            return null;
        }

        /// <summary>
        /// Always returns false and raises nothing, so no change notification is sent to any
        /// listener.
        /// </summary>
        public bool OnComponentChanging()
        {
            return false;
        }

        public void OnComponentChanged()
        {
        }
        #endregion

        #region Properties

        public IContainer Container
        {
            get { return null; }
        }

        /// <summary>
        /// Instance is the only member that carries data, and converters can read the model only
        /// through this object.
        /// </summary>
        public object Instance
        {
            get { return m_Modelable; }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get { return null; }
        }


        #endregion

        class Modelable : IModelable
        {
            #region IModelable Members

            public KBModel Model
            {
                get;
                set;
            }

            #endregion
        }
    }
}
