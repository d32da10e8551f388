namespace Jalnora.Architecture.Language.TypeInfo
{
	/// <summary>
	/// The type an expression is expected to have, and a check of a constant value against it.
	/// </summary>
	public interface IParserTypeInfo
	{
		ExpressionType ExpectedType { get; set; }
		bool IsValidValue(object value);
	}
}
