/*
 * Base class for parts that belong to a KBModel. Parts are created through a static factory that
 * must be assigned before `Create` is called. Each part is built with the knowledge base's NONE
 * model as its owning model and the KBModel as its parent, so its versioning follows KBModelNone's
 * rules. Serialization goes through the knowledge manager service, using the parent's design
 * model.
 */
using Jalnora.Architecture.Common.Factories;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Validation;
using Jalnora.Common.Framework.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Services;
using System;
using System.ComponentModel;
using System.IO;

namespace Jalnora.Architecture.Common.Objects
{
	public abstract class KBModelPart : KBPart<KBModel>, IKBModelPart, Services.ISerializableToTextWriter
	{
		/// <summary>
		/// Must be assigned before either `Create` overload is used; both call it without a null
		/// check.
		/// </summary>
		internal static Factories.IKBModelPartFactory Factory;

		public static KBModelPart Create(KBModel model, Guid guid) {
			return Factory.Create(model, guid);
		}

		public static TKObjectPart Create<TKObjectPart>(KBModel kbObject) where TKObjectPart : KBModelPart {
			// Because of the `as` cast, this returns null instead of throwing when the factory
			// builds a part of some other type.
			return Factory.Create(kbObject, typeof(TKObjectPart).GUID) as TKObjectPart;
		}

		protected KBModelPart(Guid partType, KBModel kbModel)
			: base(kbModel.KB.ModelNone, partType, kbModel)
		{ }

		public KBModel Model { get { return KBParent; } }

		public KnowledgeBase KB { get { return Model.KB; } }

		public virtual void Initialize(Templates.Definition.ModelTemplate template) { }
		public abstract void CloneTo(KBModelPart kbModelPart);

		public void Serialize(TextWriter writer) {
			Serialize(writer, SerializationMode.Default);
		}

		public void Serialize(TextWriter writer, SerializationMode mode) {
			// The mode is passed to the knowledge manager service as the context entry
			// "KBObjectSerializationMode".
			SerializationContext context = new SerializationContext() { { "KBObjectSerializationMode", mode } };
			Services.Services.GetService<IKnowledgeManagerService>()
				.Serialize(KBParent.GetDesignModel(), this, writer, context);
		}

		protected internal virtual void BeforeResetModel() { }

		protected bool IsPropertyReadOnly(object owner, PropertyDescriptor pds) {
			return Model.IsPropertyReadOnly(owner, pds);
		}
	}
}
