using Jalnora.Architecture.Common.Descriptors;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Supplies the object, entity and category types of a package.
	/// </summary>
	public interface IObjectTypeProvider
	{
		IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors();

		/// <summary>
		/// Derived descriptors describe types built on top of other object types.
		/// </summary>
		IEnumerable<KBObjectDerivedDescriptor> GetKBObjectDerivedDescriptors();

		IEnumerable<KBEntityDescriptor> GetKBEntityDescriptors();

		IEnumerable<KBObjectCategoryDescriptor> GetCategories();

		/// <summary>
		/// The name a new object of the descriptor's type gets in the model.
		/// </summary>
		string GetDefaultName(Objects.KBModel model, KBObjectDescriptor descriptor);

		/// <summary>
		/// The name a new object of the descriptor's type gets in the model, starting from the given name.
		/// </summary>
		string GetDefaultName(Objects.KBModel model, string name, KBObjectDescriptor descriptor);

		/// <summary>
		/// Text that describes one end (mode) of a reference to or from an object of the package's types.
		/// </summary>
		string GetEntityReferenceDescription(Objects.KBModel model, Jalnora.Udm.Framework.References.EntityReference entityReference, EntityDescriptionMode mode);
	}
}
