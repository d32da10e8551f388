/*
 * Contract pairing a collection flag with the name of an item generator type.
 */
namespace Jalnora.Generators.Metadata.WWSD.Common
{
	public interface ICollectionType
	{
		bool IsCollection { get; set; }
		string ItemGeneratorType { get; set; }
	}
}
