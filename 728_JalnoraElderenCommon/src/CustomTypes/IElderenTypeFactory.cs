namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Makes the data type values a property offers, bound to whatever object the factory serves.
	/// </summary>
	public interface IElderenTypeFactory
	{
		IElderenType Create(AttCustomType type);

		IElderenType Create(eDBType dataType, object content);
	}
}
