namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBModelDescriptor : KBComposableEntityDescriptor
	{
	}
}
