namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// A server operation's id, name and description (the members come from BaseDescriptor).
	/// </summary>
	public class KBOperationDescriptor : BaseDescriptor
	{
		public KBOperationDescriptor(System.Guid id, string name, string description)
		{
			this.id = id;
			Name = name;
			Description = description;
		}
    }
}
