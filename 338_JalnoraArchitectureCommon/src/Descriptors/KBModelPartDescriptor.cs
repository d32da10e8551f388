namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBModelPartDescriptor : BaseDescriptor
	{
	}
}
