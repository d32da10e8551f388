namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBEntityDescriptor : BaseDescriptor
	{
	}
}
