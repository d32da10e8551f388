namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBObjectCategoryDescriptor : BaseDescriptor
	{
	}
}
