/*
 * Holds a shape's link to a KB object as three linked values: the model, a reference to the
 * object, and the resolved object. Setting Model or ObjectId looks the object up again in the
 * model. Setting Object writes Model and ObjectId back, and a flag stops those nested setters from
 * resolving Object again. Each setter ignores equal values, lets OnPropertyChanging veto the
 * change, records the property before changing it and raises OnPropertyChanged afterwards.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Nevron.Dom;
using Nevron.Utility;
using System.ComponentModel;
using Jalnora.Udm.Framework;
namespace Jalnora.Packages.Diagram.Shapes
{
    /// <summary>
    /// Clase que mantiene la información del objeto KB en el diagrama (Modelo y id del objeto)
    /// La separamos en una clase aparte para mantener la lógica
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable]
    public class KBObjectInfo : NAttribute, ICloneable
    {
        public KBObjectInfo()
        {
        }

        /// <summary>
        /// True while the Object setter writes back Model and ObjectId; their attempts to assign
        /// Object during that time are ignored.
        /// </summary>
        bool _inSetObject = false;
        KBModel kbModel = null;
        public KBModel Model
        {
            get { return this.kbModel; }
            set
            {
                if (value == this.kbModel)
                    return;
                if (value != null && kbModel != null && value.Equals(kbModel))
                    return;

                if (!this.OnPropertyChanging("Model", value))
                    return;

                // Record property changed...
                this.RecordProperty("Model");
                this.kbModel = value;
                KBObject obj = null;
                // The object is resolved only when both the model and the id are set; otherwise
                // Object is assigned null.
                if (this.kbModel != null && this.objectId != null)
                    obj = this.kbModel.Objects.Get(this.objectId.EntityKey);
                this.Object = obj;
                this.OnPropertyChanged("Model");
            }
        }

        KBObjectReference objectId = null;
        public KBObjectReference ObjectId
        {
            get { return this.objectId; }
            set
            {
                if (value == this.objectId)
                    return;
                if (value != null && objectId != null && value.Equals(objectId))
                    return;

                if (!this.OnPropertyChanging("ObjectId", value))
                    return;

                // Record property changed...
                this.RecordProperty("ObjectId");
                this.objectId = value;
                KBObject obj = null;
                if (this.kbModel != null && this.objectId != null)
                    obj = this.kbModel.Objects.Get(this.objectId.EntityKey);
                this.Object = obj;
                this.OnPropertyChanged("ObjectId");
            }
        }

        KBObject kbObject = null;
        public KBObject Object
        {
            get { return kbObject; }
            set
            {
                if (_inSetObject)
                    return;
                if (value == kbObject)
                    return;
                if (value != null && kbObject != null && value.Equals(kbObject))
                    return;
                
                if (!this.OnPropertyChanging("Object", value))
                    return;

                // Record property changed...
                this.RecordProperty("Object");

                // The flag stays set until the finally block, so the nested Model and ObjectId
                // setters cannot re-enter this setter; it is cleared even if one of them throws.
                _inSetObject = true;
                try
                {
                    kbObject = value;
                    EntityKey key = kbObject != null ? kbObject.Key : null;

                    // Atacca el contenedor.
                    if (value != null)
                    {
                        this.Model = value.Model;
                        // A new reference is built from the object's key each time; the ObjectId
                        // setter's Equals check skips it when it matches the current reference.
                        this.ObjectId = new KBObjectReference(key);
                    }
                    else
                    {
                        this.Model = null;
                        this.ObjectId = null;
                    }
                    this.OnPropertyChanged("Object");
                }
                finally
                {
                    _inSetObject = false;
                }
            }
        }

        object ICloneable.Clone()
        {
            // Model is assigned before ObjectId, so the clone resolves its object once the
            // reference is set, instead of copying the object field.
            return new KBObjectInfo() { Model = this.kbModel, ObjectId = this.objectId };
        }
    }
}
