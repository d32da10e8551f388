using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework.References
{
	/// <summary>A stored reference that starts at an entity.</summary>
	public class EntityReferenceFrom : EntityReference
	{
		internal EntityReferenceFrom(Entity from, Model model, IModelCrossReferenceFrom reference)
			: base(model, reference)
		{
			From = from.Key;
			Source = ReferenceSource.ModelStorage;
		}
	}
}
