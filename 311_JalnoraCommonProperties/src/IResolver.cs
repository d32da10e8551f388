namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Marks a property resolver; a CompositeResolver files it under each resolver interface it implements.
	/// </summary>
	public interface IResolver
	{
	}
}
