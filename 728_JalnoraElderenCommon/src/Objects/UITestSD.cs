/*
 * Defines a knowledge-base object type whose content is a UITestSDSourcePart and a
 * DocumentationPart, as declared in its composition attribute. Its static helpers do no lookup of
 * their own; each one passes the call to the typed collection returned by
 * model.GetObjects<UITestSD>(). The two name-resolving helpers return null instead of throwing
 * when a name cannot be resolved.
 */
namespace Jalnora.Elderen.Common.Objects {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Udm.Framework;

	[Guid("D59BB354-F729-4736-82DC-17BC8375CC11")]
	[KBObjectComposition(true, typeof(UITestSDSourcePart), typeof(DocumentationPart))]
	[ObjectPropertyDefinitionAttribute("UITESTSD", DefinitionLoader = "Jalnora.Elderen.Resolvers.UITESTSDDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class UITestSD : KBObject {
		/// <summary>
		/// The type id handed to the base constructor is read from this class's Guid attribute, so
		/// editing that attribute changes the id every new instance is created with.
		/// </summary>
		public UITestSD(KBModel model)
			: base(model, typeof(UITestSD).GUID) {
		}

		public static new UITestSD Create(KBModel model) {
			return Create<UITestSD>(model);
		}

		public static new UITestSD Get(KBModel model, int id) {
			return model.GetObjects<UITestSD>().Get(id);
		}

		public static new UITestSD Get(KBModel model, QualifiedName name) {
			return model.GetObjects<UITestSD>().Get(name);
		}

		/// <summary>
		/// Only returns the object on a successful resolve from the given module, so callers must
		/// handle null.
		/// </summary>
		public static UITestSD ResolveName(Module fromModule, string name) {
			ResolveResult result;
			if (fromModule.Model.GetObjects<UITestSD>().ResolveName(fromModule, name, out result))
				return (UITestSD)result.Match;

			return null;
		}

		/// <summary>
		/// Same resolution as ResolveName, but yields just the entity key without casting to
		/// UITestSD; null when unresolved.
		/// </summary>
		public static EntityKey ResolveNameKey(Module fromModule, string name) {
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<UITestSD>().ResolveName(fromModule, name, out result))
				return result.Match;

			return null;
		}

		public static new UITestSD Get(KBModel model, Guid guid) {
			return model.GetObjects<UITestSD>().Get(guid);
		}

		public static new IEnumerable<UITestSD> GetAll(KBModel model) {
			return model.GetObjects<UITestSD>();
		}

		public static new IEnumerable<UITestSD> GetAll(Module module) {
			// Unlike GetAll(KBModel), this narrows the model-wide collection to objects of the
			// given module.
			return module.Model.GetObjects<UITestSD>().GetAll(module);
		}

		/// <summary>
		/// The "as" cast yields null rather than throwing if the part is absent or of another type.
		/// </summary>
		public UITestSDSourcePart UITestSDSourcePart => Parts[PartType.UITestSDSourcePart] as UITestSDSourcePart;

		public DocumentationPart Documentation => Parts[PartType.Documentation] as DocumentationPart;

	}
}
