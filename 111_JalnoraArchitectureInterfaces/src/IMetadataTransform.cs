/*
 * A named transform that is applied to an object, with hooks named for before applying and for
 * success or error.
 */
namespace Jalnora.Architecture.Interfaces
{
	public interface IMetadataTransform
	{
		void BeforeApply(object item, string metadataName);
		void Apply(object item);
		void OnApplySuccess(object item, string metadataName);
		void OnApplyError(object item, string metadataName);
		string Name { get; }
	}
}
