/*
 * Entity type for color categories, registered under its KB descriptor name and GUID, and
 * constructible only inside this assembly for a given model.
 */
namespace Jalnora.Elderen.Common.Entities
{
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Udm.Framework;
	using Jalnora.Elderen.Common;

	[KBEntityDescriptor("ColorCategory")]
	[System.Runtime.InteropServices.GuidAttribute("2B7D803A-6C6F-4F51-A987-6493A653C077")]
	public class ColorCategory : Entity
	{
		internal ColorCategory(KBModel model)
			: base(model, typeof(ColorCategory).GUID)
		{
		}
	}
}
