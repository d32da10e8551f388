/*
 * Wraps a knowledge-base model so it can be handled as a knowledge-base object. Each non-KB model
 * part becomes an object part, and the properties are rebuilt by serializing the model to XML and
 * reading that XML back. Timestamp tracking lets callers detect when the wrapped model has
 * changed. A one-time hook runs after properties are read and refreshes the name and target path
 * of KB-type models. A nested descriptor builds new wrappers around clones of its model, and a
 * generic part wrapper hands serialization to the matching model part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common;
using System.ComponentModel;

namespace Jalnora.Elderen.Common
{
    /// <summary>
    /// The wrapper is sealed and internal, and it is only ever built from an existing KBModel,
    /// which it reads at construction.
    /// </summary>
    [Guid("D8B20510-F818-44a3-9C45-94F4E1B25E64")]
    internal sealed class ModelAsObject : KBObject
    {
        #region Variables

        /// <summary>
        /// Guards the check-and-set of m_AfterPropertiesReadExecuted so that concurrent AfterRead
        /// events run the refresh at most once.
        /// </summary>
        private readonly object m_ReadPropsLock = new object();
        /// <summary>
        /// Model timestamp captured at construction and compared against the live model in
        /// IsOutdated.
        /// </summary>
        private readonly DateTime m_ModelTimestamp;
        private bool m_AfterPropertiesReadExecuted;

        #endregion 

        #region Constructor

        internal ModelAsObject(KBModel model) : base(model, EntityType.BuiltInType.Model)
        {
			LoadFrom(this, model);

			// The parts filled in by the base or by LoadFrom are dropped so the part list reflects
			// only the model's own parts.
			Parts.Clear();

            // KB-type models get no object parts, so their Parts collection stays empty.
            if (model.Type != ModelType.KB)
            {
                foreach (KBModelPart mdlPart in model.Parts)
                    Parts.Add(mdlPart.Type, CreateObjectPartInstance(mdlPart, this));
            }

            SetDefinition(model.PropDefinitionCollection);

			// Subscribed before any property read triggers an AfterRead event, so the first read
			// can apply the KB-specific refresh.
			ObjectAction += AfterPropertiesRead;

            object type = this["ModelType"];

            m_ModelTimestamp = model.Timestamp;
        }

        /// <summary>
        /// Returns true once the underlying model's timestamp differs from the one captured when
        /// this wrapper was built, meaning the wrapper should be rebuilt.
        /// </summary>
        internal bool IsOutdated()
        {
            return m_ModelTimestamp != Model.Timestamp;
        }

        /// <summary>
        /// The concrete part type is only known at run time, so the generic factory is closed over
        /// modelPart.GetType() by reflection; for a part of type P this yields
        /// ModelPartAsObjectPart&lt;P&gt;. The lookup is by name and by NonPublic|Static binding,
        /// so renaming or changing the visibility of CreatePartInstance makes method null here.
        /// </summary>
        private static KBObjectPart CreateObjectPartInstance(KBModelPart modelPart, ModelAsObject owner)
        {
            MethodInfo method = typeof(ModelAsObject).GetMethod("CreatePartInstance", BindingFlags.NonPublic | BindingFlags.Static);
            return (KBObjectPart)method.MakeGenericMethod(modelPart.GetType()).Invoke(null, new object[] { owner });
        }

        private static ModelPartAsObjectPart<TModelPart> CreatePartInstance<TModelPart>(ModelAsObject owner) where TModelPart : KBModelPart
        {
            return new ModelPartAsObjectPart<TModelPart>(owner);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Properties come from a round trip of the model through XML, and dirty flags are cleared
        /// afterwards so that loading is not seen as a user edit.
        /// </summary>
        protected override void DeserializeProperties()
        {
            DeserializeFromXml(Model.SerializeToXml());
            ClearDirtyProperties();
        }

        private void AfterPropertiesRead(object sender, KBActionEventArgs e)
        {
            lock (m_ReadPropsLock)
            {
                // All four conditions must hold: not already run, preserve mode unlocked, an
                // AfterRead event, and a KB-type model. Any other event leaves the flag false, so
                // a later AfterRead can still trigger the refresh.
                if (!m_AfterPropertiesReadExecuted && !PreserveMode.Locked &&
                    e.Type == KBObjectActionType.AfterRead &&
                    Model.Type == ModelType.KB)
                {
                    // The flag is set before the updates so that property events raised by the
                    // updates do not re-enter this block.
                    m_AfterPropertiesReadExecuted = true;

                    // Property access is turned off while Name and TargetPath are overwritten and
                    // turned back on afterwards.
                    m_EnablePropertyAccess = false;

                    if (Model.KBVersion != null)
                    {
                        SetPropertyValue("Name", Model.KBVersion.Name);
                    }
                    ResetProperty("TargetPath");

                    m_EnablePropertyAccess = true;
                }
            }
        }
        #endregion

        #region Overrides
        public override KBObjectDescriptor TypeDescriptor
        {
            // A new descriptor is built on each access, bound to the current Model.
            get { return new ModelObjectDescriptor(Model); }
        }

        /// <summary>
        /// Left empty because the property definitions come from the model through SetDefinition in
        /// the constructor.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
        }

        public override IEnumerable<KBObject> GetVersions()
        {
            // Each version of this model, looked up by Id, is returned as its KBObject view
            // through GetAs.
            return KB.Models.GetVersions(Id).Select(mdl => mdl.GetAs<KBObject>());
        }
        public override IEnumerable<KBObject> GetVersionsDescendent()
        {
            return KB.Models.GetVersionsDesc(Id).Select(mdl => mdl.GetAs<KBObject>());
        }

        #endregion

        /// <summary>
        /// Copies the display and identity fields of a model part descriptor into a derived
        /// object-part descriptor, with Type set to the supplied object part type.
        /// </summary>
        internal static KBObjectPartDescriptor GetModelPartDescriptorAsObjPartDescriptor(KBModelPartDescriptor mdlDesc, Type objPartType)
        {
            KBObjectPartDerivedDescriptor partDescriptor = new KBObjectPartDerivedDescriptor(mdlDesc.Name, mdlDesc.IconResource);
            partDescriptor.Description = mdlDesc.Description;
            partDescriptor.HelpString = mdlDesc.HelpString;
            partDescriptor.Id = mdlDesc.Id;
            partDescriptor.Package = mdlDesc.Package;
            partDescriptor.ResourceAssembly = mdlDesc.ResourceAssembly;
            partDescriptor.Type = objPartType;
            return partDescriptor;
        }

        #region Auxiliar classes

        class ModelObjectDescriptor : KBObjectDescriptor
        {
            private readonly KBModel m_ParentModel;

            internal ModelObjectDescriptor(KBModel parentModel) : base(
                "00000000-0000-0000-0000-000000000000",
                "MODEL",
                "MODEL",
                "Jalnora.Architecture.Common.Resources.Icons, Environment",
                ObjectTypeFlags.Visible | ObjectTypeFlags.AllowsPreferences,
                typeof(Icons))
            {
                m_ParentModel = parentModel;
                Package = PackageManager.Manager.GetPackage(BLPackageGuid.CalroRa);
            }

            public override ICollection<Guid> Parts
            {
                get
                {
                    // Only ModelType.Model instances expose their own type descriptor's part list;
                    // every other model type falls back to the base list.
                    if (m_ParentModel.Type != ModelType.Model)
                        return base.Parts;

                    return ((KBComposableEntityDescriptor)m_ParentModel.TypeDescriptor).Parts;
                }
            }

            public override KBObject CreateInstance(KBModel model)
            {
                // The model argument is ignored; each instance wraps a clone of the parent model,
                // so changes to the new object do not touch the parent instance.
                return new ModelAsObject(m_ParentModel.Clone());
            }
        }

        #endregion
    }

    /// <summary>
    /// Part wrapper whose part type is the GUID of TModelPart, which lets ModelPart find the
    /// matching model part by Type.
    /// </summary>
    internal sealed class ModelPartAsObjectPart<TModelPart> : KBObjectPart where TModelPart : KBModelPart
    {
        public ModelPartAsObjectPart(ModelAsObject owner)
            : base(typeof(TModelPart).GUID, owner)
        {
        }

        public TModelPart ModelPart
        {
            // Returns null if the model has no part under this Type or the part there is not a
            // TModelPart.
            get { return Model.Parts[Type] as TModelPart; }
        }

        public override void Serialize(TextWriter writer)
        {
            ModelPart.Serialize(writer);
        }

        public override void Serialize(TextWriter writer, SerializationMode mode)
        {
            ModelPart.Serialize(writer, mode);
        }
    }
}
