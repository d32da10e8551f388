namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// Kinds of the t(Value,Type) terms the support files' tokens are written as, numbered as the
	/// specifier reads them (the numbering 691's TokensHelper.TokenIds gives): a string constant
	/// is 3, a variable 23.
	/// </summary>
	public enum eToken
	{
		String = 3,
		Variable = 23
	}
}
