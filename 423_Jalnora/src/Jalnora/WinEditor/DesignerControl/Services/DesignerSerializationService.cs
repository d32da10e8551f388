/*
 * Handles the designer's clipboard serialization by passing the work to the
 * ComponentSerializationService found through the service provider. Serialize fills a store with
 * the Control objects among the given items, and Deserialize turns such a store back into
 * components.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

namespace Jalnora.WinEditor.DesignerControl.Services
{
    internal class DesignerSerializationService : IDesignerSerializationService
    {
        private IServiceProvider _serviceProvider;

        public DesignerSerializationService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        #region IDesignerSerializationService Members

        public ICollection Deserialize(object serializationData)
        {
            SerializationStore serStore = serializationData as SerializationStore;
            if (serStore != null)
            {
                return (_serviceProvider.GetService(typeof(ComponentSerializationService)) as ComponentSerializationService).Deserialize(serStore);
            }
            // Data that is not a SerializationStore yields an empty collection.
            return (new object[0]);
        }

        public object Serialize(ICollection objects)
        {
            ComponentSerializationService compSerService = _serviceProvider.GetService(typeof(ComponentSerializationService)) as ComponentSerializationService;

            using (SerializationStore store = compSerService.CreateStore())
            {
                //Serialize only the "root" UserControl objects.
                foreach (object o in objects)
                {
                    // Items that are not Controls are skipped.
                    if (o is Control)
                    {
                        compSerService.Serialize(store, o);
                    }
                }

                // Returning inside the using block disposes the store, which closes it before the
                // caller receives it.
                return store;
            }
        }

        #endregion
    }
}
