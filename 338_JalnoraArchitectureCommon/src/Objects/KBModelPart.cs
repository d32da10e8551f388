using System;
using System.ComponentModel;
using System.IO;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// Base for parts that belong to a model rather than to an object. Model and KB are always null
    /// here, so code that uses them from a derived part has to handle null.
    /// </summary>
    public abstract class KBModelPart : KBPart<KBModel>, IKBModelPart, ISerializableToTextWriter
    {
        /// <summary>Model parts are stored in ModelNone and owned by their model.</summary>
        protected KBModelPart(Guid partType, KBModel kbModel)
            : base(kbModel.KB.ModelNone, partType, kbModel)
        { }

        public KBModel Model
        {
            get
            {
                return null;
            }
        }

        public KnowledgeBase KB
        {
            get
            {
                return null;
            }
        }

        #region Static members

        internal static Factories.IKBModelPartFactory Factory;

        /// <summary>
        /// Both factories return null for every input, so callers must null-check the result before
        /// use.
        /// </summary>
        public static KBModelPart Create(KBModel model, Guid guid)
        {
            return null;
        }

        public static TKObjectPart Create<TKObjectPart>(KBModel kbObject) where TKObjectPart : KBModelPart
        {
            return null;
        }
        #endregion //Static members

        #region Virtual methods
        /// <summary>
        /// The template is ignored in the base class; overrides may use it without calling the
        /// base.
        /// </summary>
        public virtual void Initialize(ModelTemplate template)
        {
        }

        public abstract void CloneTo(KBModelPart kbModelPart);
        #endregion //Virtual methods

        #region ISerializableToTextWriter Members

        /// <summary>
        /// Writes the serialized version of the part in the given writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void Serialize(TextWriter writer)
        {
        }

        /// <summary>
        /// Writes the serialized version of the part in the given writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="mode">The serialization mode.</param>
        public void Serialize(TextWriter writer, SerializationMode mode)
        {
        }
        #endregion //ISerializableToTextWriter Members


        #region Non-published

        /// <summary>
        /// Runs before the model is reset; the base does nothing.
        /// </summary>
        protected internal virtual void BeforeResetModel()
        {
        }

        /// <summary>
        /// Treats every property as read-only, whatever owner and descriptor are passed.
        /// </summary>
        protected bool IsPropertyReadOnly(object owner, PropertyDescriptor pds)
        {
            return true;
        }

        #endregion //Non-published
    }
}
