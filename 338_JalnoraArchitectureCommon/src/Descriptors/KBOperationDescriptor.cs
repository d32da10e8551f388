namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Declares no members of its own. Everything comes from BaseDescriptor.
	/// </summary>
	public class KBOperationDescriptor : BaseDescriptor
	{
    }
}
